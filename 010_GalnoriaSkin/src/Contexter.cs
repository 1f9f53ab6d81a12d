using System;
using System.Linq;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    /// <summary>
    /// Wraps a ContextMenu whose parts are Item objects. The target parameter is only constrained
    /// to IName.
    /// </summary>
    public class Contexter<target> : Concept<ContextMenu, Item> where target : IName
    {
        public Contexter( ) : base( new ContextMenu() )
        {}

        /// <summary>
        /// One MenuItem is made per string, in array order.
        /// </summary>
        public Contexter( String[] items ) : base( new ContextMenu( items.Select( name => new MenuItem( name ) ).ToArray() ) )
        {}

        /// <summary>
        /// A part named "-" marks a separator position.
        /// </summary>
        protected void Separate()
        { Add( new Item( "-" ) ); }

        protected virtual void Add( String name, Boolean active )
        { Add( new Export( name, active ).Value ); }

        protected void Add( ToolStripMenuItem item )
        { Add( new Item( item ) ); }
    }
}
