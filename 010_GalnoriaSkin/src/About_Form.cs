/*
 * Builds a fixed-size About dialog centred on its parent, with no icon or taskbar entry. Prepare
 * sets the window style, Default_Parts adds a table, and Shape sets the client size and the accept
 * button.
 */
namespace Galnoria.Skin
{
	using System.Drawing;
	using System.Windows.Forms;

	using Color = System.Drawing.Color;
	using Size = Space.Size;

	class About_Form : _Control<Form>
	{
		
		/// <summary>
		/// Each read builds a new Ok instance, and Shape takes its Value as the accept button.
		/// </summary>
		private Button Button
		{
			get { return new Ok(); }
		}

		protected override int Index
		{
			get { return 0; }
		}

		public override Size Size
		{
			// The client size Shape applies: taking the padding of 9 from each side leaves 435 -
			// 18 = 417 by 283 - 18 = 265.
			get { return new Size( 435, 283 ); }
		}

		// Constructors :

		public About_Form() : base( "About" ) {}

		// Methods :

	protected override
			void Prepare()
		{
			base.Prepare();
			Value.AutoScaleMode = AutoScaleMode.Font;
			// With a fixed border and no maximise or minimise box, the user cannot change the size
			// that Shape sets.
			Value.FormBorderStyle = FormBorderStyle.FixedDialog;
			Value.MaximizeBox = false;
			Value.MinimizeBox = false;
			Value.Padding = new Padding( 9 );
			Value.ShowIcon = false;
			Value.ShowInTaskbar = false;
			Value.StartPosition = FormStartPosition.CenterParent;
		}

		protected override void Default_Parts()
		{
			base.Default_Parts();
			// The table, 417 by 265 at 9,9, fills the client area inside the padding of 9.
			Add( new Table() );
		}

		protected override void Shape()
		{
			base.Shape();
			Value.ClientSize = Size.Drawing;
			// With AutoScaleMode.Font, 6 by 13 are the design-time font dimensions.
			Value.AutoScaleDimensions = new SizeF( 6F, 13F );
			Value.AcceptButton = Button.Value;
		}

		private void InitializeComponent()
		{
			
		}
	}
}
