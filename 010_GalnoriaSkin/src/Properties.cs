/*
 * Wraps a property grid of 537 by 100 that starts hidden. Display points it at a node and then
 * makes it visible.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;

	using Size = Space.Size;

	public class Properties : _Control<PropertyGrid>
	{
		protected override int Index
		{
			get { return 0; }
		}

		public override Size Size
		{
			get { return new Size( 537, 100 ); }
		}
		
		// Constructors :

		public Properties()
		{
			Value.Visible = false;
		}

		// Methods :

		public void Display( IName node )
		{
			Value.SelectedObject = node;
			Show();
		}

	}
}
