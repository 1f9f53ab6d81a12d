/*
 * Colour concept built from a name. Default_Parts adds the alpha, red, green and blue chunks, each
 * reading its own offset of the same name. Re_Value then joins their byte Targets into a
 * System.Drawing.Color.
 */
using System.Drawing;

namespace Galnoria.Data
{
    public class Color : Concept<System.Drawing.Color, Chunk>
    {
        public Chunk Alpha { get { return First_Part; } }
        public Chunk Red { get { return Second_Part; } }
        public Chunk Green { get { return Third_Part; } }
        public Chunk Blue { get { return Fourth_Part; } }

        public Color() { }
        public Color(string color)
            : base(color)
        { }

        protected override void Default_Parts()
        {
            base.Default_Parts();

            Add(new Alpha(Name));
            Add(new Red(Name));
            Add(new Green(Name));
            Add(new Blue(Name));
        }

        protected override void Re_Value()
        {
            base.Re_Value();

            // Each Target is a parsed byte or 0, so FromArgb always gets values in 0 to 255.
            Set(System.Drawing.Color.FromArgb(Alpha.Target, Red.Target, Green.Target, Blue.Target));
        }
    }
}
