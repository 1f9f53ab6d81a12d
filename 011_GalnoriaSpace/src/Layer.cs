/*
 * Wraps the adorner layer found above a canvas or control and keeps an Adorner as its first part.
 * Add(Control) stores a new Adorner around the control and puts it on the WPF layer. Remove takes
 * it off both, and Set changes its visibility only while one is held.
 */
using System.Windows.Documents;

namespace Galnoria.Space
{
    public class Layer : Concept<AdornerLayer, Adorner>
    {
        public bool Be_Adorned { get { return _Exist.Exist(this, Adorner); } }
        public Adorner Adorner { get { return First_Part; } }

        public Layer() { }

        /// <summary>
        /// GetAdornerLayer returns null when no AdornerLayer sits above the canvas, and in that
        /// case Value is null.
        /// </summary>
        public Layer(System.Windows.Controls.Canvas canvas) :
            base(System.Windows.Documents.AdornerLayer.GetAdornerLayer(canvas))
        { }

        public Layer(System.Windows.Controls.Control control) :
            base(System.Windows.Documents.AdornerLayer.GetAdornerLayer(control))
        {
        }

        private void Add()
        {
            Value.Add(Adorner.Value);
        }

        public void Add(Control control)
        {
            // The adorner is stored as a part first, because the private Add reads it back through
            // Adorner.
            base.Add(new Adorner(control));
            
            Add();
        }

        /// <summary>
        /// Detaches from the WPF layer first, while the part still holds the adorner, and only then
        /// removes the part.
        /// </summary>
        public void Remove()
        {
            Value.Remove(Adorner.Value);
            Remove(Adorner);
        }

        public void Set(System.Windows.Visibility vis)
        {
            // Does nothing when no adorner is held.
            if (Be_Adorned) Adorner.Set(vis);
        }

        public void Make()
        {
            // Puts the held adorner on the WPF layer again, so an adorner must already be held.
            Add();
        }
    }
}
