/*
 * Abstract PictureBox control, 131 by 259 by default; the constructor calls EndInit, and Prepare
 * runs base preparation, then BeginInit.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public abstract class Picture : _Control<PictureBox>
	{
		public override Space.Size Size => new Space.Size(131, 259);

        public Picture()
        {
			((ISupportInitialize)Value).EndInit();
		}

        protected override void Prepare()
        {
			base.Prepare();

			((ISupportInitialize)Value).BeginInit();
		}
    }
}
