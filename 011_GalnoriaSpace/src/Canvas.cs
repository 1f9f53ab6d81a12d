/*
 * Wraps a WPF Canvas and moves child controls by adding to their attached Left and Top values.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace Galnoria.Space
{
    public class Canvas : Concept<System.Windows.Controls.Canvas>
    {
        /// <summary>
        /// Builds a new Layer over this canvas's adorner layer on each read.
        /// </summary>
        public Layer Layer { get { return new Layer(Value); } }

        public Canvas() { }

        /// <summary>
        /// The target's visual parent must be a Canvas, or the cast throws InvalidCastException.
        /// </summary>
        public Canvas(ContentControl target) :
            base((System.Windows.Controls.Canvas)VisualTreeHelper.GetParent(target))
        { }

        public void Left(ContentControl item, double mouvement)
        {
            // Adds to the current Left. If Left was never set, GetLeft returns NaN, and the sum is
            // NaN too.
            System.Windows.Controls.Canvas.SetLeft(item,
                System.Windows.Controls.Canvas.GetLeft(item) + mouvement);
        }

        public void Top(ContentControl item, double mouvement)
        {
            System.Windows.Controls.Canvas.SetTop(item,
                System.Windows.Controls.Canvas.GetTop(item) + mouvement);
        }
    }
}
