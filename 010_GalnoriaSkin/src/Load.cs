namespace Galnoria.Skin
{
	using System.Windows;

	/// <summary>
	/// Menu item keeping Item's default 50 by 20 size. A click opens a file through the Xml dialog.
	/// </summary>
	public class Load : Item
	{

		public Load() : base( Resources.Load ) {}

		protected override void Live()
		{
			base.Live();
			First.Click += Open;
		}

		void Open( object sender, System.EventArgs e ) { new Xml().Load(); }
	}
}
