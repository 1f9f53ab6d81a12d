/*
 * Menu item named Model, 53 by 20. Live hooks View to mouse-down on its first control.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System.Windows;

	using Size = Space.Size;

	public class Model : Item
	{
		public override Size Size
		{
			get { return new Size( 53, 20 ); }
		}

		public Model() : base( "Model" ) {}

		protected override void Live()
		{
			base.Live();
			First.MouseDown += View;
		}

		void View
			( object sender,
			MouseEventArgs e
			)
		{
		}
	}
}
