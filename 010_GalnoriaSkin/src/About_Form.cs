using Galnoria.Space;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    /// <summary>
    /// Modal-style dialog: a fixed border, no minimise or maximise, hidden from the taskbar and
    /// centred on its parent.
    /// </summary>
    internal class About_Form : _Control<Form>
    {
        /// <summary>
        /// Each read builds a new Ok instance.
        /// </summary>
        private Button Button => new Ok();

        protected override int Index => 0;

        public override Size Size => new Size(6F, 13F);

        public About_Form(): base()
        {}

        protected override void Prepare()
        {
            base.Prepare();

            Value.AutoScaleMode = AutoScaleMode.Font;
            Value.FormBorderStyle = FormBorderStyle.FixedDialog;
            Value.MaximizeBox = false;
            Value.MinimizeBox = false;
            Value.Padding = new Padding(9);
            Value.ShowIcon = false;
            Value.ShowInTaskbar = false;
            Value.StartPosition = FormStartPosition.CenterParent;
        }

        protected override void Shape()
        {
            base.Shape();

            // The 6 × 13 Size also serves as the font scaling base under AutoScaleMode.Font. The
            // base Shape has already used it for the form size.
            Value.AutoScaleDimensions = Size.Drawing;
            Value.AcceptButton = Button.Value;
        }

        private void InitializeComponent()
        {}
    }
}
