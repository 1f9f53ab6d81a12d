/*
 * Wraps a Windows Forms label of 50 by 20 at 143, 107. After the shared shaping, the label gets a
 * fixed margin, a cap on its height, and text aligned left and centred vertically.
 */
namespace Galnoria.Skin
{
	using MenuItem = System.Windows.Forms.MenuItem;
	using ColumnStyle = System.Windows.Forms.ColumnStyle;
	using DockStyle = System.Windows.Forms.DockStyle;
	using Padding = System.Windows.Forms.Padding;
	using Point = System.Drawing.Point;
	using Size = System.Drawing.Size;
	using ContentAlignment = System.Drawing.ContentAlignment;

	using _Size = Space.Size;
	using Position = Object.Position;

	public class Label : _Location<System.Windows.Forms.Label>
	{
		/// <summary>
		/// A width of 0 leaves the width unlimited and caps only the height, at 17 pixels.
		/// </summary>
		System.Drawing.Size MaximumSize { get { return new System.Drawing.Size( 0, 17 ); } }

		protected override int Index
		{
			get { return 0; }
		}
		
		public override _Size Size
		{
			get { return new _Size( 50, 20 ); }
		}

		public override Position Position
		{
			get { return new Position( 143, 107 ); }
		}
		
		public Label() {}

		public Label( string name ) : base( name ) {}

		public Label( Name name ) : base( name ) {}


		protected override void Shape()
		{
			base.Shape();
			// The margin is 6 on the left and 3 on the right, with none above or below.
			Value.Margin = new Padding( 6, 0, 3, 0 );
			Value.MaximumSize = MaximumSize;
			Value.TextAlign = ContentAlignment.MiddleLeft;
		}
	}
}
