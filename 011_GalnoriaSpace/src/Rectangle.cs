/*
 * A Shape over a WPF Rect placed at 0,0 with the given size, which exposes its location and size
 * to Shape.
 */
using System.Windows;
using Point = System.Windows.Point;

namespace Galnoria.Space
{
    public class Rectangle : Shape<System.Windows.Rect>
    {
        protected override Point Location { get { return Value.Location; } }
        protected override Size Size { get { return new Size(Value.Size); } }

        public Rectangle(System.Windows.Size size) : base(new Rect(size)) { }
    }
}
