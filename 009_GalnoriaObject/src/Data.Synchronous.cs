using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Galnoria.Object
{
    /// <summary>
    /// Keeps a DataRow and a concept in step; building from a concept writes its properties into a
    /// new row.
    /// </summary>
    public class Synchronous<reference> : Concept<DataRow, reference>
        where reference : IConcept
    {
        public reference Reference { get { return First_Part; } }

        DataRow Row { get { return Value; } }

        DataTable Table { get { return Row.Table; } }

        IEnumerable<DataColumn> Columns { get { return Table.Columns.Cast<DataColumn>(); } }
        
        public System.Collections.Generic.IEnumerable<Name> Names { get { return Columns.Select(col => (Name)col.ColumnName); } }
        
        Galnoria.Property[] ItemArray { get { return Properties().ToArray(); } }

        /// <summary>
        /// NewRow does not attach the row to the table; it must still be added to Rows.
        /// </summary>
        public Synchronous(reference source, DataTable table) : base(table.NewRow(), source) { Right(); }

        public Synchronous(DataRow target) : base(target) { Left(); }
        
        void Left() { }
        
        /// <summary>
        /// The property count and order must match the table columns, or the ItemArray setter
        /// throws.
        /// </summary>
        void Right() { Row.ItemArray = ItemArray; }
    }
}
