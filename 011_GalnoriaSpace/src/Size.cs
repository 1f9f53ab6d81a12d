/*
 * Holds a WPF size with a Length first part and a Height second part, defaulting to 1 by 1.
 * Drawing casts both parts to int for a System.Drawing.Size.
 */
using Galnoria;
using System;
using SizeDrawing = System.Drawing.Size;

namespace Galnoria.Space
{
    public class Size : Concept<System.Windows.Size, Galnoria.Double>
    {
        public override System.Windows.Size Default { get { return new System.Windows.Size(1, 1); } }

        public Height Height { get { return (Height)Second_Part; } }
        public Length Length { get { return (Length)First_Part; } }
        /// <summary>
        /// The int casts truncate toward zero, so 10.9 by 4.2 gives 10 by 4.
        /// </summary>
        public SizeDrawing Drawing { get { return new SizeDrawing((int)Length.Value, (int)Height.Value); } }
        /// <summary>
        /// Keeps the WPF size as the value, alongside the two parts built from its width and
        /// height.
        /// </summary>
        public Size(System.Windows.Size size) : base(size, new Length(size.Width), new Height(size.Height)) { }
        public Size(int length, int height) : base(new Length(length), new Height(height)) { }
        /// <summary>
        /// Truncates the float length to int, but passes the height as given; Drawing truncates both.
        /// </summary>
        public Size(float length, float height) : base(new Length((int)length), new Height(height)) { }
        public Size(Integer length, Integer height) : base(new Length(length), new Height(height)) { }
    }
}
