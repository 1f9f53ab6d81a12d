/*
 * Base for one colour component read from a name. Each subclass gives a Start offset, and Extract
 * takes Name.Sub(Start, 2). Target parses that piece as a byte, or returns 0 when the name is
 * anonymous, so it always stays within 0 to 255.
 */
using Galnoria;

namespace Galnoria.Data
{
    public abstract class Chunk : Hexadecimal
    {
        protected abstract int Start { get; }

        protected bool Be_Anonymous { get { return Name.Be_Anonymous; } }

        protected override bool Be_Localised { get { return false; } }
        public override int Target { get { return Be_Anonymous ? 0 : byte.Parse(Extract, Style, Culture.Value); } }

        internal string Extract { get { return Name.Sub(Start, 2); } }

        public Chunk(string name) 
            : base(name)
        { }
    }
}
