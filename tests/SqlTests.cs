/*
 * Runs the SQL helpers against throwaway SQLite files. Database builds a fresh file, creates the
 * table [Item] from the Columns pattern and inserts three rows through Insert with the values
 * pattern. The tests then read the rows back through All, Ole and the Order sentence, and check
 * Ecart's difference column and its cell colours. They also cover DataSet's inferred relation,
 * Synchronous copying an object into a row, and Run executing its command when built.
 */
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galnoria.Object;
using Mono.Data.Sqlite;
using Xunit;

namespace Galnoria.Tests
{
    // A row of the SQLite table [Item]: its properties are named after the columns.
    public class Item : Concept<string>
    {
        /// <summary>
        /// All fills each object by matching these property names to the column names, so renaming
        /// one breaks the reading.
        /// </summary>
        public string Label { get; set; }
        public string Planned { get; set; }
        public string Done { get; set; }
    }

    // 003's command, run when built.
    public class Run : Galnoria.Ontology._Command<DbCommand>
    {
        /// <summary>
        /// Passing the command to the base constructor is enough to execute it; a failing command
        /// throws from this constructor.
        /// </summary>
        public Run(DbCommand command) : base(command) { }
    }

    public class SqlTests
    {
        /// <summary>
        /// The third row's Done is null, so it is stored as NULL and read back as null.
        /// </summary>
        static readonly string[][] Rows = { new[] { "a", "7", "10" }, new[] { "b", "5", "5" }, new[] { "c", "3", null } };

        static DbCommand Insert(DbConnection connection, string[] row)
        {
            DbCommand insert = connection.CreateCommand();
            // The pattern turns the parameter list into "VALUES ( @Label, @Planned, @Done ) ".
            insert.CommandText = "insert into [Item] " + new Pattern<Name>((Name)"@Label, @Planned, @Done", new Value_Pattern());
            // Zip pairs each parameter name with the value at the same position and stops at the
            // shorter of the two sequences.
            foreach (var value in new[] { "@Label", "@Planned", "@Done" }.Zip(row, (name, text) => new SqliteParameter(name, text)))
                insert.Parameters.Add(value);
            return insert;
        }

        // A SQLite file with the table [Item] made from the column pattern and three rows put in with the values pattern.
        static SqliteConnection Database()
        {
            // SQLite creates the file on Open, and the GUID gives each test its own database.
            var connection = new SqliteConnection("Data Source=" + Path.Combine(Path.GetTempPath(), "galnoria-" + System.Guid.NewGuid().ToString("N") + ".db"));
            connection.Open();
            DbCommand create = connection.CreateCommand();
            // Columns renders "(Label char(255),Planned char(255),Done char(255)) ", so every
            // column holds text.
            create.CommandText = "create table [Item] " + new Columns<Item>(new[] { new DataColumn("Label"), new DataColumn("Planned"), new DataColumn("Done") });
            create.ExecuteNonQuery();
            foreach (var row in Rows) Insert(connection, row).ExecuteNonQuery();
            return connection;
        }

        /// <summary>
        /// Renders as "Select * from [Item]" when the table is "Item".
        /// </summary>
        static Sentence Select(string table) { return new Order(new Verb(verb.Select), new Complement[] { new Complement(Statics.All), new From(table) }); }

        [Fact]
        public void Patterns_give_the_column_list_and_the_values()
        {
            // Only the columns passed in are listed, each as char(255), joined without spaces and
            // followed by a trailing space.
            Assert.Equal("(Label char(255),Done char(255)) ", new Columns<Item>(new[] { new DataColumn("Label"), new DataColumn("Done") }).ToString());
            Assert.Equal("VALUES ( @a, @b ) ", new Pattern<Name>((Name)"@a, @b", new Value_Pattern()).ToString());
        }

        [Fact]
        public void All_gives_one_object_per_row_with_its_values()
        {
            using (var connection = Database())
            {
                var items = new All<Item>(connection).Instances.ToList();
                // Row c's null Done joins as an empty string, giving "c 3 ".
                Assert.Equal(new[] { "a 7 10", "b 5 5", "c 3 " }, items.Select(item => item.Label + " " + item.Planned + " " + item.Done));
                Assert.Null(items[2].Done);
            }
        }

        [Fact]
        public void Select_reads_the_table_named_after_the_type_and_runs_on_a_closed_connection()
        {
            using (var connection = Database())
            {
                Assert.Equal("Select * from [Item]", new Order(new Verb(verb.Select), new Complement[] { new Complement(Statics.All), new From((_Type)typeof(Item)) }).ToString());
                connection.Close();
                // All opens a closed connection by itself and closes it again afterwards, as the
                // next assertion checks.
                Assert.Equal(3, new All<Item>(connection).Instances.Count());
                Assert.Equal(ConnectionState.Closed, connection.State);
            }
        }

        [Fact]
        public void Ole_gives_the_rows_the_sentence_selects()
        {
            using (var connection = Database())
            {
                DataTable table = new Ole(Select("Item"), connection).DataTable;
                Assert.Equal(new[] { "a", "b", "c" }, table.Rows.Cast<DataRow>().Select(row => (string)row["Label"]));
                Assert.Equal(new[] { "Label", "Planned", "Done" }, new Galnoria.Object.Table(table).Columns.Select(column => column.ToString()));
            }
        }

        [Fact]
        public void A_failing_sentence_throws_from_its_provider()
        {
            // Selecting from a table that does not exist lets the provider's SqliteException
            // through unchanged.
            using (var connection = Database())
                Assert.Throws<SqliteException>(() => new Ole(Select("Missing"), connection).DataTable);
        }

        [Fact]
        public void Ecart_gives_the_differences_and_colours_its_cells()
        {
            using (var connection = Database())
            {
                DataTable table = new Ole(Select("Item"), connection).DataTable;
                var ecart = new Ecart(table.Rows, Field("Planned"), Field("Done"));
                Assert.Same(table, ecart.Value.Table);
                // Ecart is Done minus Planned, and a missing side counts as 0: 10−7=3, 5−5=0, and
                // for row c, 0−3=−3.
                Assert.Equal(new object[] { 3, 0, -3 }, table.Rows.Cast<DataRow>().Select(row => row["Ecart"]));

                // Zero gets a light yellow back and a dark green selection, while a negative value
                // gets red and dark red.
                Assert.Equal(Color.LightGoldenrodYellow, Formatted(ecart, 0).BackColor);
                Assert.Equal(Color.DarkGreen, Formatted(ecart, 0).SelectionBackColor);
                Assert.Equal(Color.Red, Formatted(ecart, -3).BackColor);
                Assert.Equal(Color.DarkRed, Formatted(ecart, -3).SelectionBackColor);
                // A value that is not a number leaves the back colour at Color.Empty.
                Assert.Equal(Color.Empty, Formatted(ecart, "x").BackColor);
            }
        }

        [Fact]
        public void Ecart_takes_an_unreadable_field_as_missing()
        {
            var table = new DataTable();
            table.Columns.Add("Planned"); table.Columns.Add("Done");
            table.Rows.Add("x", "4"); table.Rows.Add("x", "y"); table.Rows.Add(null, 2);
            new Ecart(table.Rows, Field("Planned"), Field("Done"));
            // An unreadable "x" or a null counts as 0: 4−0=4 and 2−0=2; when neither side can be
            // read, the cell gets DBNull.
            Assert.Equal(new object[] { 4, System.DBNull.Value, 2 }, table.Rows.Cast<DataRow>().Select(row => row["Ecart"]));
        }

        /// <summary>
        /// GetProperty returns null for a name Item does not have.
        /// </summary>
        static Galnoria.Object.Property Field(string name) { return new Galnoria.Object.Property(typeof(Item).GetProperty(name)); }

        static DataGridViewCellStyle Formatted(Ecart ecart, object value)
        {
            // The cell at column 0, row 0 starts with a new style, so whatever Format sets can be
            // read back from CellStyle.
            var args = new DataGridViewCellFormattingEventArgs(0, 0, value, typeof(int), new DataGridViewCellStyle());
            ecart.Format(args);
            return args.CellStyle;
        }

        [Fact]
        public void DataSet_finds_the_relations_it_infers()
        {
            var person = new DataTable("Person");
            person.Columns.Add("Person"); person.Columns.Add("PersonID"); person.Columns.Add("Age");
            var place = new DataTable("Place");
            place.Columns.Add("Town");

            // From a column "Person" and a column "PersonID", DataSet infers one relation,
            // "Foreign", with Person as the parent and PersonID as the child; Place adds none.
            var set = new Galnoria.Object.DataSet(person, place);
            Assert.Same(set.Value, person.DataSet);
            DataRelation relation = set.Value.Relations.Cast<DataRelation>().Single();
            Assert.Equal("Foreign", relation.RelationName);
            Assert.Equal(new[] { "Person", "PersonID" }, new[] { relation.ParentColumns.Single().ColumnName, relation.ChildColumns.Single().ColumnName });
        }

        [Fact]
        public void Synchronous_writes_an_object_into_a_new_row()
        {
            using (var connection = Database())
            {
                DataTable table = new Ole(Select("Item"), connection).DataTable;
                var item = new Item { Label = "d", Planned = "2" };
                DataRow row = new Synchronous<Item>(item, table).Value;
                // Done was never set on the item, so its cell gets DBNull.
                Assert.Equal(new object[] { "d", "2", System.DBNull.Value }, row.ItemArray);
                // The new row is built from the table's schema but is not added to its Rows, so it
                // stays Detached.
                Assert.Equal(DataRowState.Detached, row.RowState);
            }
        }

        [Fact]
        public void Command_runs_the_command_it_is_given()
        {
            using (var connection = Database())
            {
                // Building Run inserts row "d", and All then returns it last.
                new Run(Insert(connection, new[] { "d", "1", "2" }));
                Assert.Equal("d", new All<Item>(connection).Instances.Last().Label);
                DbCommand wrong = connection.CreateCommand();
                wrong.CommandText = "insert into [Missing] values (1)";
                Assert.Throws<SqliteException>(() => new Run(wrong));
            }
        }
    }
}
