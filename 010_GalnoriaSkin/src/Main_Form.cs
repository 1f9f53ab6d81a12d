namespace Galnoria.Skin
{
	using System.Windows.Forms;

	using Size = Space.Size;

	/// <summary>
	/// The main window: the menu strip on top, the body with its tabs, the property grid, hidden
	/// until Display, and the question prompt with its box.
	/// </summary>
	public class Main_Form : Skin<IName>
	{
		protected override Image Image { get { return new Image( Resources.cube.ToBitmap() ); } }

		public override Size Size { get { return new Size( 800, 771 ); } }

		public Main_Form() {}

		protected override void Default_Parts()
		{
			base.Default_Parts();
			// Windows Forms docks the last control first, so the parts go from the bottom up.
			Add( new Box() );
			Add( new Question() );
			Add( new Properties() );
			Add( new Body() );
			Add( new Strip() );
		}

		[System.STAThread]
		public static void Main()
		{
			Application.Run( new Main_Form().Value );
		}
	}
}
