/*
 * Wraps a ContentControl that sits on a Canvas and gives its size, pivot and mouse geometry. A
 * point given relative to the control is scaled by Width and Height, then mapped into the parent
 * canvas's coordinates. Moves go through a Canvas wrapper built on the control's parent each time,
 * and Prepare makes the control its own DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Galnoria.Space
{
    public class Content : Concept<ContentControl>
    {
        /// <summary>
        /// Reads RenderTransformOrigin, which is relative to the control's size, so 0.5,0.5 is its
        /// centre.
        /// </summary>
        public Point2D Initial { get { return new Point2D(Value.RenderTransformOrigin); } }

        /// <summary>
        /// Width and Height are the set sizes, not the actual ones, so an unset size reads as NaN.
        /// </summary>
        public Length Width { get { return new Length(Value.Width); } }
        public Height Height { get { return new Height(Value.Height); } }
        private Point2D Position { get { return new Point2D(Width, Height); } }

        /// <summary>
        /// Caps the shrink so the control keeps at least MinWidth. With ActualWidth 100, MinWidth
        /// 20 and change 90, this returns 80.
        /// </summary>
        public double New_Width(double change) { return Math.Min(change, Value.ActualWidth - Value.MinWidth); }
        public double New_Height(double change) { return Math.Min(change, Value.ActualHeight - Value.MinHeight); }

        #region Properties

        /// <summary>
        /// Builds a new Canvas wrapper on each read, and the control's visual parent must be a
        /// Canvas.
        /// </summary>
        public Canvas Parent { get { return new Canvas(Value); } }
        public Point Center(Point2D point)
        {
            // Scales the relative point by the size, so 0.5,0.5 on a 200 by 100 control gives
            // 100,50. It then maps that point from the control's coordinates to the canvas's.
            return Value.TranslatePoint
                (Translation(point), Parent.Value);
        }
        private Point Translation(Point2D point)
        {
            return point.Translate(Width, Height);
        }
        /// <summary>
        /// Gives the mouse position relative to the parent canvas at the moment of reading.
        /// </summary>
        public Point Start { get { return Mouse.GetPosition(Parent.Value); } }
        /// <summary>
        /// The mouse position on the canvas minus the control's centre of rotation.
        /// </summary>
        public Vector Vector { get { return Point.Subtract(Start, Center(Initial)); } }

        #endregion
        public Content(ContentControl control) : base(control) { }

        protected override void Prepare()
        {
            base.Prepare();

            Value.DataContext = Value;
        }
        public void Set(WebBrowser browser)
        {
            Value.Content = browser;
        }
        public void Invalidate()
        {
            Value.InvalidateMeasure();
        }
        public void Bottom(int change)
        {
            // Shrinks the height by change, so a negative change grows it.
            Value.Height -= change;
        }
        /// <summary>
        /// The control's content must be a WebBrowser, as Set(WebBrowser) puts there, or the cast
        /// throws.
        /// </summary>
        public void Navigate(System.Uri uri)
        {
            ((WebBrowser)First.Content).Navigate(uri);
        }
        public void Left(double mouvement)
        {
            Parent.Left(Value, mouvement);
        }

        public void Top(double mouvement)
        {
            Parent.Top(Value, mouvement);
        }
    }
}
