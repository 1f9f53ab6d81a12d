/*
 * Wraps a WPF Color, exposes its channel bytes, and makes a new Solid brush from it on every read
 * of Brush.
 */
namespace Galnoria.Core
{
    using System.Windows.Media;

    public class _Color : Concept<Color, IName>
    {
        public Solid Brush => new Solid(Value);

        public Solid Intense_Brush
        {
            // Attise replaces the stored colour, so reading Intense_Brush also changes this _Color
            // for later reads; for example, 80,10,20,30 becomes 255,10,20,30.
            get { Attise(); return Brush; }
        }

        protected override string XName => "actionsCircleColor";

        public byte A => base.Value.A;
        public byte R => base.Value.R;
        public byte G => base.Value.G;
        public byte B => base.Value.B;

        public _Color()
        {
        }

        public _Color(Color color) : base(color)
        {
        }

        public _Color(byte a, byte r, byte g, byte b) : base(Color.FromArgb(a, r, g, b))
        {
        }

        public _Color(_Element element) : base(element)
        {
        }

        void Attise()
            => Set(Color.FromArgb(255, R, G, B));
    }
}
