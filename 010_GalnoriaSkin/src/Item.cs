using Galnoria.Object;
using Galnoria.Space;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Item : _Component<ToolStripMenuItem>
    {
        public override Size Size => new Size( 50, 20 );

        public Item() : base()
        {}

        public Item( string name ) : base( name )
        {}

        public Item( ToolStripMenuItem item ) : base( item )
        {}

        /// <summary>
        /// The wrapped menu item takes both its Name and Text from ToString(), and its size from
        /// Size.
        /// </summary>
        protected override void Re_Name()
        {
            base.Re_Name();
            First.Name = ToString();
            First.Text = ToString();
            First.Size = Drawing;
        }
    }

    public class Reset : Item
    {
        public Reset() : base( "Reset" ) {}
    }

    public class Reseter : Contexter<Reset>
    {
        /// <summary>
        /// Menu order: Add, Remove, separator, Select, the given reset item, separator. The three
        /// "..." entries are all created with the inactive flag.
        /// </summary>
        public Reseter( Reset reset )
        {
            Add( "Add ...", false );
            Add( "Remove ...", false );
            Separate();
            Add( "Select ...", false );
            Add( reset.Value );
            Separate();
        }
    }

    public class Export : Item
    {
        public Export( string target, bool activated ) : base( target )
        {}
    }

    public class File : Item
    {
        public File( System.EventHandler handler ) : base( "File" )
        { Add( handler ); }

        /// <summary>
        /// Only the New item's text is added as a dropdown entry under File.
        /// </summary>
        private void Add( System.EventHandler handler )
        {
            Item Item = new New( handler );
            First.DropDownItems.Add( Item.ToString() );
        }
    }

    public class Load : Item
    {
        public Load()
        {}
    }

    public class New : Item
    {
        /// <summary>
        /// The menu item has the text "New", no image, and the handler attached to its click.
        /// </summary>
        public New( System.EventHandler handler ) : base( new ToolStripMenuItem( "New", null, handler ) )
        {}
    }

    public class Save : Item
    {
        /// <summary>
        /// Wider and taller than the 50 × 20 Item default, so it matches the separator's 154-pixel
        /// width.
        /// </summary>
        public override Size Size => new Size( 157, 22 );
        public Save() : base()
        {}
    }
}
