/*
 * Picture at index 0, 131 by 259; Prepare runs the base preparation, then calls BeginInit on the
 * PictureBox.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Logo : Picture
	{
		protected override int Index => 0;

		public override Space.Size Size => new Space.Size(131, 259);

        protected override void Prepare()
        {
            base.Prepare();

			((ISupportInitialize)Value).BeginInit();
		}
    }
}
