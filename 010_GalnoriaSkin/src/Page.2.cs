/*
 * Tab page titled by the selection string. The constructor hands the table to Grid once the base
 * control exists. Taber creates one page per table that has columns.
 */
namespace Galnoria.Skin
{
	using TabPage = System.Windows.Forms.TabPage;
	using ControlCollection = System.Windows.Forms.Control.ControlCollection;
	using System.Collections.Generic;
	using Style = System.Windows.Forms.RowStyle;
	
	using Height = Space.Height;
	using Length = Space.Length;
	using Size = Space.Size;
	using Space;
	using Object;

	public partial class Page : _Control<TabPage>
	{
		// Constructors :

		public Page( string selection, Object.Table table ) : base( selection ) { Grid( table ); }

		void Grid( Object.Table table )
		{
			
		}

	}
}
