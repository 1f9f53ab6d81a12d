/*
 * Adds a tab for a table. Any page under the selection's name is removed first. The new page is
 * named by the selection plus Statics.Info formatted with the table name.
 */
namespace Galnoria.Skin
{
	using TabControl = System.Windows.Forms.TabControl;
	using TabPage = System.Windows.Forms.TabPage;
	using System.Linq;
	using System;

	using Size = Space.Size;
	using _Table = Object.Table;

	public partial class Taber : _Control<TabControl>
	{
		void Add( IName selection, _Table table )
		{
			Remove( selection.String );
			string name = selection.String + string.Format( Statics.Info, table.Name );

			// A table with no columns leaves the old page removed and adds nothing.
			if( table.Columns.Count() != 0 )
				Add( new Page( name, table ).Value );
		}
	}
}
