using System;

namespace Galnoria.Example
{
    // The README's example: the library's jobs called the way a program calls them.
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0) Gedcom(args[0]);
            Sql();
        }

        // Prints each person and family of a GEDCOM file.
        static void Gedcom(string path)
        {
        }

        // Makes a SQLite file, fills a table and reads it back.
        static void Sql()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "galnoria-example.db");
            System.IO.File.Delete(path);
            using (var connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                var create = connection.CreateCommand();
                create.CommandText = "create table [Item] " + new Galnoria.Object.Columns<Item>(new[] { new System.Data.DataColumn("Label"), new System.Data.DataColumn("Planned"), new System.Data.DataColumn("Done") });
                create.ExecuteNonQuery();
                foreach (var row in new[] { new[] { "a", "7", "10" }, new[] { "b", "5", "5" }, new[] { "c", "3", "1" } })
                {
                    var insert = connection.CreateCommand();
                    insert.CommandText = "insert into [Item] " + new Pattern<Name>((Name)"@Label, @Planned, @Done", new Galnoria.Object.Value_Pattern());
                    insert.Parameters.AddWithValue("@Label", row[0]); insert.Parameters.AddWithValue("@Planned", row[1]); insert.Parameters.AddWithValue("@Done", row[2]);
                    insert.ExecuteNonQuery();
                }
                foreach (Item item in new Galnoria.Object.All<Item>(connection).Instances)
                    Console.WriteLine(item.Label + ": planned " + item.Planned + ", done " + item.Done);
                // The same rows as a table, with the difference Done - Planned in a column "Ecart".
                var table = new Galnoria.Object.Ole(new Order(new Verb(verb.Select), new Complement[] { new Complement(Statics.All), new From("Item") }), connection).DataTable;
                new Galnoria.Object.Ecart(table.Rows, new Galnoria.Object.Property(typeof(Item).GetProperty("Planned")), new Galnoria.Object.Property(typeof(Item).GetProperty("Done")));
                foreach (System.Data.DataRow row in table.Rows) Console.WriteLine(row["Label"] + ": ecart " + row["Ecart"]);
            }
        }

        // A row of the table [Item]: one property per column.
        public class Item : Concept<string>
        {
            public string Label { get; set; }
            public string Planned { get; set; }
            public string Done { get; set; }
        }
    }
}
