/*
 * Wraps an ADO.NET DataSet whose parts are Table wrappers, one per DataTable given or already in
 * the set. On Prepare it first adds loose tables to the set. Then, for every table, each of its
 * columns and every table again (itself included), it adds a relation when the other table matches
 * the column's name.
 */
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Galnoria;

namespace Galnoria.Object
{
    public class DataSet : Concept<System.Data.DataSet, Table>
    {
        public Table Table { get { return First_Part; } }

        public DataSet(DataTable t1, DataTable t2, DataTable t3) : base(new System.Data.DataSet(), new List<Table> { new Table(t1), new Table(t2), new Table(t3) }) { }

        public DataSet(DataTable t1, DataTable t2) : base(new System.Data.DataSet(), new List<Table> { new Table(t1), new Table(t2) }) { }

        public DataSet(DataTable t1) : base(new System.Data.DataSet(), new Table(t1)) { }

        /// <summary>
        /// The given set stays the value, so its tables already belong to it and Link adds none of
        /// them again.
        /// </summary>
        public DataSet(System.Data.DataSet set) : base(set, set.Tables.Cast<DataTable>().Select(table => new Table(table))) { }

        public DataSet(IEnumerable<DataTable> tables) : base(new System.Data.DataSet(), tables.Select(table => new Table(table))) { }

        public DataSet(string name) : base(name) { }

        protected override void Prepare() { base.Prepare(); Link(); }

        void Link()
        {
            // Tables given alone join the set, so that its relations can name them.
            foreach (Table table in Parts.Instances) if (table.DataTable.DataSet == null) Value.Tables.Add(table.DataTable);
            foreach (Table table in Parts.Instances)
                foreach (Column column in table.Columns)
                    foreach (Table other in Parts.Instances)
                    {
                        string name = (string)column.Name;
                        Column parent = table.Name;
                        Column child = other.Name;
                        // Example: column "Customer" and a table matching "Customer" give a
                        // relation from parent column "Customer" to a child column named by the
                        // child's text plus "ID"; no constraints are created.
                        if (other.Be(name)) Add(new DataRelation("Foreign", parent.ToString(), child.ToString(), new string[] { name }, new string[] { child + "ID" }, false));
                    }
        }

        /// <summary>
        /// A relation given by table and column names is resolved against the set when its
        /// initialisation ends.
        /// </summary>
        void Add(DataRelation relation) { Value.BeginInit(); Value.Relations.AddRange(new[] { relation }); Value.EndInit(); }
    }
}
