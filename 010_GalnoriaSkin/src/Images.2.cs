namespace Galnoria.Skin
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Image list wrapper holding icons.
	/// </summary>
	public class Images : Concept<ImageList, IName>
	{
		public Images() {}

		void Add( Icon image ) { Value.Images.Add( image ); }
	}
}
