using System.Windows.Forms;

namespace Galnoria.Skin
{
	/// <summary>
	/// The constructor is internal, so only this assembly can create the About item. A click opens
	/// the About box.
	/// </summary>
	class About : Item
	{
		internal About() : base( "About" ) { }

		protected override void Live()
		{
			base.Live();
			First.Click += Show;
		}

		void Show( object sender, System.EventArgs e ) { new About_Form().Value.ShowDialog(); }
	}
}
