/*
 * Wraps a TabPage of 263 by 480 named from the selection. When it is given a DataTable, the page
 * holds a data grid bound to that table.
 */
using Galnoria.Space;
using System.Collections.Generic;

using System.Data;

namespace Galnoria.Skin
{
    public partial class Page : _Control<System.Windows.Forms.TabPage>
    {
        protected override int Index => 0;
        public override Size Size => new Size( 263, 480 );

        public Page( string selection, IEnumerable<Axis> table) : base( selection )
        {
            Grid( table );
        }

        public Page( string selection, DataTable table ) : base( selection )
        {
            Grid( table );
        }

        private void Grid(IEnumerable<Axis> table)
        {}

        private void Grid( DataTable table )
        {
            // Docking to Fill lets the grid take the whole page, whatever size the page has.
            Add( new System.Windows.Forms.DataGridView { DataSource = table, Dock = System.Windows.Forms.DockStyle.Fill } );
        }
    }
}
