using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Galnoria.Space
{
    public class Adorner : Concept<System.Windows.Documents.Adorner>
    {
        /// <summary>
        /// The collection around the adorned element, built on the first access and kept.
        /// </summary>
        private VisualCollection Collection { get { return collection ?? (collection = new VisualCollection(Element)); } }
        private VisualCollection collection;
        protected Visual GetVisualChild(int index) { return Collection[index]; }

        private System.Windows.UIElement Element { get { return Value.AdornedElement; } }

        public Control Control { get { return new Control(Value.DataContext as ContentControl); } }

        public Adorner(Control item) : base(new Item_Adorner(item.Content.Value)) { }

        /// <summary>
        /// WPF's Adorner is abstract: this one adorns the item and carries it as its DataContext,
        /// which Control reads back.
        /// </summary>
        private class Item_Adorner : System.Windows.Documents.Adorner
        {
            public Item_Adorner(UIElement item) : base(item) { DataContext = item; }
        }

        protected override void Re_Value()
        {
            base.Re_Value();

            // Snapping to device pixels keeps the adorner's edges crisp.
            Value.SnapsToDevicePixels = true;
        }
        /// <summary>
        /// Arranges the adorner over a rectangle at 0,0 of the given size and reports that size as
        /// used.
        /// </summary>
        protected System.Windows.Size Arrange(System.Windows.Size arrangeBounds)
        {
            Value.Arrange(new Rectangle(arrangeBounds).Value);
            return arrangeBounds;
        }
        public void Set(Visibility vis)
        {
            Value.Visibility = vis;
        }
    }
}
