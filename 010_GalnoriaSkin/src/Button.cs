/*
 * A button of 50 by 35, docked to the bottom and named Reset, that turns lawn green when it is
 * clicked.
 */
namespace Galnoria.Skin
{
	using System;
	using System.Windows.Forms;

	using Color = System.Drawing.Color;
	using EventArgs = System.EventArgs;

	using _Size = Space.Size;

	public class Button : _Control<System.Windows.Forms.Button>
	{
		protected override DockStyle DockStyle { get { return DockStyle.Bottom; } }

		public override Name Name { get { return new Name( "Reset" ); } }

		protected override int Index { get { return 0; } }

		public override _Size Size
		{
			get { return new _Size( 50, 35 ); }
		}

		public Button() {}

		protected override void Live()
		{
			base.Live();
			// This handler runs alongside the MouseClick handler that the base Live attaches, so a
			// left click reaches both.
			Value.Click += Click;
		}
			
		void Click( object sender, EventArgs e )
		{
			Value.BackColor = Color.LawnGreen;
			var form = Value.Parent;
		}
	}
}
