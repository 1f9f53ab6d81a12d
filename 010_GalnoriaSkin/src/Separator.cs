using Galnoria.Object;
using Galnoria.Space;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Separator : _Component<ToolStripSeparator>
    {
        public override Size Size => new Size( 154, 6 );

        public Separator() : base()
        {}

        /// <summary>
        /// Visibility comes from Be_Visible, which is always true for components.
        /// </summary>
        protected override void Prepare()
        {
            base.Prepare();
            First.Size = Drawing;
            First.Visible = Be_Visible;
        }
    }
}
