/*
 * _Brush couples a WPF brush, held as Value, with a _Color part. Intense_Brush forwards to that
 * colour, which sets full opacity before returning a new Solid.
 */
namespace Galnoria.Core
{
    using System.Windows.Media;

    public class _Brush<brush> : Concept<brush, _Color> where brush : Brush
    {
        public brush Brush => base.Value;
        public _Color Color => First_Part;
        public Solid Intense_Brush => Color.Intense_Brush;

        public _Brush()
        {
        }

        public _Brush(brush a, _Color color) : base(a, color)
        {
        }

        public _Brush(_Color color) : base(color)
        {
        }

        public _Brush(Color color) : base(new _Color(color))
        {
        }

        public _Brush(brush a) : base(a)
        {
        }
    }
}
