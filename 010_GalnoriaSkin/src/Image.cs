using Galnoria.Object;
using Galnoria.Space;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Image : _Location<PictureBox>
    {
        #region Attributs
        
        protected override int Index => 0;
        /// <summary>
        /// A PictureBox of 90 × 100 at (200, 300). Under the default SizeMode, a larger picture is
        /// clipped.
        /// </summary>
        public override Size Size => new Size( 90, 100 );
        public override Position Position => new Position( 200, 300);
        #endregion

        #region Constructeurs
        public Image(System.Drawing.Image image)
        {
            Value.Image = image;
        }
    }
        #endregion
}
