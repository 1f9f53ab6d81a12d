namespace Galnoria.Skin
{
	using System.Windows;
using Size = Space.Size;

	public class Save : Item
	{
		/// <summary>
		/// Wider than the default item: 157 by 22 instead of 50 by 20.
		/// </summary>
		public override Size Size
		{
			get { return new Size( 157, 22 ); }
		}

		public Save() : base( Resources.Save ) {}

		protected override void Live()
		{
			base.Live();
			// A click saves to a file chosen through the Xml dialog.
			First.Click += Write;
		}

		void Write( object sender, System.EventArgs e ) { new Xml().Save(); }
	}
}
