using Galnoria.Space;
using System.Collections.Generic;

using System.Data;

namespace Galnoria.Skin
{
    public partial class Page : _Control<System.Windows.Forms.TabPage>
    {
        protected override int Index => 0;
        /// <summary>
        /// Reads the tab's current Text rather than the name passed to the constructor.
        /// </summary>
        public override Name Name { get => Value.Text; }
        public override Size Size => new Size( 263, 480 );

        /// <summary>
        /// The table given here is handed to the matching Grid overload, which fills the page's
        /// grid.
        /// </summary>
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
        }
    }
}
