/*
 * Wraps a DataTable with row and column wrappers. Columns and Rows make a fresh Column or Row for
 * each collection entry on every enumeration, and Table builds a new such collection on every
 * read, so no wrapper is kept between reads.
 */
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Galnoria;

namespace Galnoria.Object
{
    public class Columns : Collection<DataColumnCollection, IEnumerable<Column>, Column>
    {
        protected override IEnumerable<Column> Candidates { get { return Value.Cast<DataColumn>().Select(column => new Column(column)); } }

        public Columns(DataTable table) : base(table.Columns) { }

        public Columns(DataRow row) : this(row.Table) { }
    }

    public class Row : Concept<DataRow>
    {
        public Row(DataRow row) : base(row) { }
    }

    public class Rows : Collection<DataRowCollection, IEnumerable<Row>, Row>
    {
        protected override IEnumerable<Row> Candidates { get { return Value.Cast<DataRow>().Select(row => new Row(row)); } }

        public Rows(DataTable table) : base(table.Rows) { }
    }

    public class Table : Concept<DataTable, IName>
    {
        public virtual bool Be_Our() { return false; }

        public IEnumerable<Row> Rows { get { return new Rows(DataTable).Parts; } }

        public IEnumerable<Column> Columns { get { return new Columns(DataTable).Parts; } }

        /// <summary>
        /// DataTable.PrimaryKey gives an empty array when no key is set.
        /// </summary>
        public DataColumn[] Keys { get { return DataTable.PrimaryKey; } }

        public DataTable DataTable { get { return Value; } }

        /// <summary>
        /// One reference per row, built from the row's values.
        /// </summary>
        public IEnumerable<reference> Instances<reference>() where reference : IConcept { return Rows.Select(row => new Row<reference>(row.Value).Reference); }

        /// <summary>
        /// The row has the table's schema but stays detached until it is added to the table's rows.
        /// </summary>
        public DataRow New { get { return Value.NewRow(); } }

        /// <summary>
        /// First column for which Be holds, or null when none does.
        /// </summary>
        protected Column Column(string name) { return Columns.Where(col => col.Be(name)).FirstOrDefault(); }

        public Column Name { get { return Column(String); } }

        public Table() { }

        public Table(DataTable table) : base(table) { }

        /// <summary>
        /// Wraps the table GetSchema returns with no arguments, which lists the provider's schema
        /// collections.
        /// </summary>
        public Table(DbConnection connection) : this(connection.GetSchema()) { }

        /// <summary>
        /// Casting to IName picks the base Add instead of calling this overload again.
        /// </summary>
        public void Add(DataColumn column) { Add((IName)new Column(column)); }

        public void Add(IEnumerable<DataColumn> columns) { foreach (DataColumn a in columns) Add(a); }
    }
}
