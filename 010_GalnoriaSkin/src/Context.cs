using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Context : _Control<ContextMenuStrip>
    {
        protected override int Index => 0;

        public override Galnoria.Space.Size Size => new Galnoria.Space.Size( 10 , 10 );

        public Context() : base()
        {}

        protected override void Shape()
        {
            base.Shape();
            // AddRange with an empty array adds no items.
            Value.Items.AddRange( new ToolStripItem[] { } );
        }
    }
}
