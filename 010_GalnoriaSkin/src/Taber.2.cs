namespace Galnoria.Skin
{
	using TabControl = System.Windows.Forms.TabControl;
	using TabPage = System.Windows.Forms.TabPage;
	using System.Linq;
	using System;

	using Size = Space.Size;
	using Table = Object.Table;

	/// <summary>
	/// Tab control, 263 by 500, that holds one page per selection.
	/// </summary>
	public class Taber : _Control<TabControl>
	{
		protected override int Index
		{
			get { return 0; }
		}

		public override Size Size
		{
			get { return new Size( 263, 500 ); }
		}

		
		public Taber() {}

		/// <summary>
		/// Pages whose text contains the selection are removed first. A table with no columns
		/// therefore only removes.
		/// </summary>
		void Add( IName selection, Table table )
		{
			Remove( selection.String );
			// Page name is the selection followed by the table name, formatted with Statics.Info.
			string name = selection.String + string.Format( Statics.Info, table.Name );

			if( table.Columns.Count() != 0 )
				Add( new Page( name, table ).Value );
		}

		public void Link( Type type )
		{
			
		}
	}
}
