/*
 * A base for shapes over any value, with location 0,0 and size 0 by 0 unless a subclass overrides
 * them. Height and Length come from the Size wrapper.
 */
using System.Windows;
using Point = System.Windows.Point;

namespace Galnoria.Space
{
    public class Shape<shape> : Concept<shape>
    {
        protected virtual Point Location { get { return new Point(0, 0); } }

        protected virtual Size Size { get { return new Size(0, 0); } }

        protected Height Height { get { return Size.Height; } }
        protected Length Length { get { return Size.Length; } }

        public Shape(shape e) : base(e) { }
    }
}
