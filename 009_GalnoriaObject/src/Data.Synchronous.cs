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
        
        /// <summary>
        /// The reference's property values, one per column, read by the column's name.
        /// </summary>
        object[] ItemArray { get { return Names.Select(name => new Galnoria.Property(Reference, name).Get(Reference)).ToArray(); } }

        /// <summary>
        /// NewRow does not attach the row to the table; it must still be added to Rows.
        /// </summary>
        public Synchronous(reference source, DataTable table) : base(table.NewRow(), source) { Right(); }

        public Synchronous(DataRow target) : base(target) { Left(); }
        
        /// <summary>
        /// A new reference takes each column's value into its property of the same name, an empty
        /// value as null; a column with no such property is left out.
        /// </summary>
        void Left()
        {
            reference target = Activate.Activator<reference>();
            foreach (Galnoria.Property property in Names.Select(name => new Galnoria.Property(target, name)).Where(property => property.Value != null))
                property.Set(target, Row.IsNull(property.String) ? null : Row[property.String]);
            Add(target);
        }
        
        void Right() { Row.ItemArray = ItemArray; }
    }
}
