namespace Galnoria.Skin
{
	using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
	using ContextMenu = System.Windows.Forms.ContextMenu;
	using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
	using DockStyle = System.Windows.Forms.DockStyle;
	using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
	using MenuStrip = System.Windows.Forms.MenuStrip;
	using System.Windows.Forms;
	using EventArgs = System.EventArgs;

	using Size = Space.Size;
	using Height = Space.Height;

	/// <summary>
	/// Main menu strip, 537 by 24, with tab index 1 and the File, Model and About items.
	/// </summary>
	public class Strip : _Control<MenuStrip>
	{
		protected override int Index
		{
			get { return 1; }
		}

		public override Size Size
		{
			get { return new Size( 537, 24 ); }
		}

		Height Height
		{
			get { return Size.Height; }
		}

		public Strip()
		{}

		protected override void Prepare()
		{
			base.Prepare();
			// The File item's New entry raises this strip's Click.
			Add( new File_Item( Click ) );
			Add( new Model() );
			Add( new About() );
			// Reapplied after base.Prepare. The height here overrides the one set earlier by
			// Shape.
			Value.TabIndex = Index;
			Value.Height = (int) Height.Value;
		}

		public void Add( Item item )
		{
			// Every added item becomes the MDI window list item, so the last one added wins.
			Value.MdiWindowListItem = item.Value;
			Value.Items.Add( item.Value );
			Value.Dock = DockStyle.Top;
		}

		void Click( object menu, EventArgs args )
		{
			// Sender is the clicked menu item: the Reseter context menu pops up at the mouse.
			Value.ContextMenu = new Reseter( new Reset() ).Value;
			Value.ContextMenu.Show( Value, Value.PointToClient( Control.MousePosition ) );
		}
	}
}
