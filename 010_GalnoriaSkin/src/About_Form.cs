namespace Galnoria.Skin
{
	using System.Drawing;
	using System.Windows.Forms;

	using Color = System.Drawing.Color;
	using Size = Space.Size;

	/// <summary>
	/// Dialog-style form with no maximise or minimise box, no icon and no taskbar entry, centred on
	/// its parent.
	/// </summary>
	class About_Form : _Control<Form>
	{
		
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
			get { return new Size( 6, 13 ); }
		}

		// Constructors :

		public About_Form() {}

		// Methods :

	protected override
			void Prepare()
		{
			base.Prepare();
			Value.AutoScaleMode = AutoScaleMode.Font;
			Value.FormBorderStyle = FormBorderStyle.FixedDialog;
			Value.MaximizeBox = false;
			Value.MinimizeBox = false;
			Value.Padding = new Padding( 9 );
			Value.ShowIcon = false;
			Value.ShowInTaskbar = false;
			Value.StartPosition = FormStartPosition.CenterParent;
		}

		protected override void Shape()
		{
			base.Shape();
			// With AutoScaleMode.Font, this 6 by 13 size is used as the design-time font
			// dimensions.
			Value.AutoScaleDimensions = Size.Drawing;
			Value.AcceptButton = Button.Value;
		}

		private void InitializeComponent()
		{
			
		}
	}
}
