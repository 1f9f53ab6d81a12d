using Galnoria.Space;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Properties : _Control<PropertyGrid>
    {

        protected override int Index => 0;
        public override Size Size => new Size( 537, 100 );

        public Properties()
        {
            // Stays hidden until Display supplies an object.
            Value.Visible = false;
        }

        public void Display( IName node)
        {
            // The grid lists the node's public properties, then becomes visible.
            Value.SelectedObject = node;
            base.Show();
        }
    }
}
