/*
 * Wraps a WPF Transform and maps a horizontal and vertical offset through it as a point, so any
 * translation in the transform also shifts the result.
 */
using System.Windows.Media;
using Point = System.Windows.Point;
using Vector = System.Windows.Vector;
using Matrix = System.Windows.Media.Matrix;

namespace Galnoria.Space
{
    public class Transform2D : Concept<Transform>
    {
        public Transform2D() { }

        public Transform2D(Transform transform) : base(transform) { }

        public Point2D Move(double hor, double vert)
        {
            return new Point2D(Value.Transform(new Point(hor, vert)));
        }
    }
}
