/*
 * Pairs a Content wrapper with an origin point held in its first part, which is seeded from the
 * control's RenderTransformOrigin. Translation adds a point's X and Y to the control's Canvas Left
 * and Top. Each edge method hands the control, an Angle and a change to the origin Point2D, which
 * works out the shift to apply.
 */
using System.Windows;
using System.Windows.Controls;
using Point = System.Windows.Point;

namespace Galnoria.Space
{
    public class Control : Concept<Content, Point2D>
    {
        public Point2D Origin { get { return First_Part; } }

        public Content Content { get { return First; } }

        private Point2D Initial { get { return Content.Initial; } }

        public double X { get { return Origin.X; } }
        public double Y { get { return Origin.Y; } }

        public Length Width { get { return Content.Width; } }
        public Height Height { get { return Content.Height; } }
        private double New_Height(double change) { return Content.New_Height(change); }
        private double New_Width(double change) { return Content.New_Width(change); }

        /// <summary>
        /// Gives the origin point's position on the canvas, scaled by the control's size and mapped
        /// into canvas coordinates.
        /// </summary>
        public Point Center { get { return Content.Center(Origin); } }

        public Point Start { get { return Content.Start; } }

        public Vector Vector { get { return Content.Vector; } }

        public Canvas Canvas { get { return Content.Parent; } }

        public Control(ContentControl control) : base(new Content(control))
        { }

        /// <summary>
        /// After the base parts, adds the control's RenderTransformOrigin as a part. Origin, X and
        /// Y read the first part.
        /// </summary>
        protected override void Default_Parts()
        {
            base.Default_Parts();
            Add(Initial);
        }

        public void Invalidate() { Content.Invalidate(); }

        #region Method_Translation

        public void Move()
        {
            // Shifts the control by the origin's own X and Y, so an origin of 0.5,0.5 moves it
            // half a unit right and half a unit down.
            Origin.Move(Content);
        }

        public void Move(Point2D destination)
        {
            // Adds the destination's X and Y to Left and Top, which makes this a relative shift,
            // not a jump to that point.
            destination.Move(Content);
        }
        #endregion
        #region Method_Rotation

        /// <summary>
        /// Each edge method passes the change and angle to the matching Point2D method. That method
        /// weights the change by the origin's X or Y and turns the shift by the angle's Sin and
        /// Cos.
        /// </summary>
        public void Bottom(double change, Angle angle)
        {
            Origin.Bottom(Content, angle, change);
        }
        public void Top(double change, Angle angle)
        {
            Origin.Top(Content, angle, change);
        }
        public void Left(double change, Angle angle)
        {
            Origin.Left(Content, angle, change);
        }
        public void Right(double change, Angle angle)
        {
            Origin.Right(Content, angle, change);
        }
        #endregion
    }
}
