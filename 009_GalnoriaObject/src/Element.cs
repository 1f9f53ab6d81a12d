/*
 * Wraps a data row with a Column part per table column and, on Prepare, copies each field into its
 * column.
 */
using Galnoria.Object;
using System.Data;
using System.Linq;

namespace Galnoria.Object
{
    public class Element : Concept<System.Data.DataRow, Column>
    {
        Enumeration<Column> Columns { get { return Parts; } }

        public Element(DataRow row) : base(row, row.Table.Columns.Cast<System.Data.DataColumn>().Select(col => new Column(col))) { }

        protected override void Prepare() { base.Prepare(); Parse(); }
        
        /// <summary>
        /// Index i pairs field and column because the parts were built in the table's column order.
        /// </summary>
        void Parse() { for (int i = 0; i < Count; i++) Columns.Instance(i).Set(Value.ItemArray[i]); }
    }
}
