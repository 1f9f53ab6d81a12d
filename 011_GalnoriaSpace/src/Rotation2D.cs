/*
 * Wraps a WPF RotateTransform, turning drag deltas through it and adding degrees to its angle.
 */
using System.Windows.Media;

namespace Galnoria.Space
{
    public class Rotation2D : Concept<RotateTransform>
    {
        public Transform Zero { get { return new RotateTransform(Statics.Zero); } }

        public Angle Angle { get { return new Angle(Value.Angle); } }

        public Rotation2D() { }

        /// <summary>
        /// The transform must be a RotateTransform, or the cast throws InvalidCastException.
        /// </summary>
        public Rotation2D(Transform trans) :
            base((RotateTransform)trans)
        { }

        public Point2D Slide(System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            Point2D f = new Point2D(e.HorizontalChange, e.VerticalChange);
            // Turns the drag delta by the transform. With the centre at 0,0 and an angle of 90, a
            // delta of 10,0 becomes about 0,10.
            return Transform(f);
        }
        private Point2D Transform(Point2D delta)
        {
            return new Point2D(Value.Transform(delta.Value));
        }
        public void Increase(double angle)
        {
            // Angle builds a new Angle on each read, so the turned copy must be written back. The
            // added degrees are rounded.
            Angle turned = Angle;
            turned.Increase(angle);
            Value.Angle = turned.Degrees;
        }
    }
}
