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

	/// <summary>
	/// Tab page, 263 by 480, named by the selection text.
	/// </summary>
	public class Page : _Control<TabPage>
	{
		protected override int Index
		{
			get { return 0; }
		}

		public override Name Name
		{
			// Name is read back from the tab text, which Re_Name set from ToString.
			get { return new Name( Value.Text ); }
		}

		public override Size Size
		{
			get { return new Size( 263, 480 ); }
		}

		// Constructors :

		public Page( string selection, IEnumerable<Axis> table ) : base( selection ) { Grid( table ); }

		public Page( string selection, Table table ) : base( selection ) { Grid( table ); }

		
		void Grid( IEnumerable<Axis> table )
		{
			
		}

		void Grid( Table table )
		{
			
		}

	}
}
