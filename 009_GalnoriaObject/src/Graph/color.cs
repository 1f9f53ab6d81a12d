/*
 * _Color wraps a WPF Color, and _Brush pairs a brush with the _Color it came from; Solid fixes the
 * brush to SolidColorBrush. Intense_Brush on either makes the stored color fully opaque before
 * returning a new solid brush, so the _Color itself is changed.
 */
using System;
using System.Windows.Media;
using System.Windows;
using Galnoria;
using Galnoria.Object;
using Galnoria.Object.Graph;

namespace Galnoria.Object.Graph
{
    public class _Brush<brush> : Concept<brush, _Color>
        where brush : System.Windows.Media.Brush
    {
        public brush Brush { get { return Value; } }

        public _Color Color { get { return First_Part; } }

        public Solid Intense_Brush { get { return Color.Intense_Brush; } }

        public _Brush() { }

        public _Brush(brush a, _Color color) : base(a, color) { }

        public _Brush(_Color color) : base(color) { }

        public _Brush(System.Windows.Media.Color color) : base(new _Color(color)) { }
        
        public _Brush(brush a) : base(a) { }
    }
    
    public class _Color : Concept<Color, IName>
    {
        protected override string XName { get { return "actionsCircleColor"; } }

        /// <summary>
        /// Each read makes a new SolidColorBrush from the color's current value.
        /// </summary>
        public Solid Brush { get { return new Solid(Value); } }

        /// <summary>
        /// Example: (128, 10, 20, 30) becomes (255, 10, 20, 30), and A reads 255 from then on.
        /// </summary>
        public Solid Intense_Brush { get { Attise(); return Brush; } }
        
        public byte A { get { return Value.A; } }
        
        public byte R { get { return Value.R; } }
        
        public byte G { get { return Value.G; } }

        public byte B { get { return Value.B; } }

        public _Color() { }

        public _Color(Color color) : base(color) { }

        public _Color(byte a, byte r, byte g, byte b) : base(Color.FromArgb(a, r, g, b)) { }

        public _Color(_Element element) : base(element) { }
        
        void Attise() { Set(Color.FromArgb(byte.MaxValue, R, G, B)); }
    }
    
    public class Solid : _Brush<SolidColorBrush>
    {
        public Solid() { }
        
        /// <summary>
        /// Color is a struct, so the brush keeps the value of that moment and later changes to the
        /// _Color do not reach it.
        /// </summary>
        public Solid(_Color color) : base(new SolidColorBrush(color.Value), color) { }

        public Solid(Color color) : this(new _Color(color)) { }

        public Solid(SolidColorBrush brush) : base(brush, new _Color(brush.Color)) { }
    }
}
