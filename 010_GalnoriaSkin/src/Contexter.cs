namespace Galnoria.Skin
{
	using System.Linq;

	using Object;


	/// <summary>
	/// Old-style context menu whose parts are Item. The string constructor builds one MenuItem per
	/// name, in array order.
	/// </summary>
	public class Contexter< target >
		: Concept< System.Windows.Forms.ContextMenu, Item > where target : IName
	{
		public Contexter() : base( new System.Windows.Forms.ContextMenu() ) {}

		public Contexter( string[] items )
			:
			base
			( new System.Windows.Forms.ContextMenu( ( from name in items select new System.Windows.Forms.MenuItem( name ) ).ToArray() ) )
		{}

		protected void Separate()
		{
			// An item named "-" is used as the separator entry.
			Add( new Item( "-" ) );
		}

		protected virtual void Add( string name, bool active )
		{
			Add( new Export( name, active ).Value );
		}

		protected void Add( System.Windows.Forms.ToolStripMenuItem item ) { Add( new Item( item ) ); }

		protected new void Add( Item item )
		{
			base.Add( item );
			// The old ContextMenu shows MenuItems, so each part is copied in by its text and whether
			// it is enabled; "-" is a separator there.
			Value.MenuItems.Add( item.Value.Text ).Enabled = item.Value.Enabled;
		}
	}
}
