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

        /// <summary>
        /// Takes the vertical argument first but builds the point horizontal first: Move(5, 3)
        /// transforms 3,5.
        /// </summary>
        public Point2D Move(double vert, double hor)
        {
            return new Point2D(Value.Transform(new Point(hor, vert)));
        }
    }
}
