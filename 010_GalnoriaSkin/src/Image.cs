/*
 * Shows the given picture in a PictureBox of 90 by 100, placed at 200, 300 by the shared location
 * shaping.
 */
namespace Galnoria.Skin
{
	using PictureBox = System.Windows.Forms.PictureBox;

	using Size = Space.Size;
	using Position = Object.Position;
	using System.Drawing;

	public class Image : _Location<PictureBox>
	{
		protected override int Index { get { return 0; } }

		public override Size Size
		{
			get { return new Size( 90, 100 ); }
		}

		public override Position Position
		{
			get { return new Position( 200, 300 ); }
		}

		public Image( System.Drawing.Image image ) {
			Value.Image = image;
		}
	}
}
