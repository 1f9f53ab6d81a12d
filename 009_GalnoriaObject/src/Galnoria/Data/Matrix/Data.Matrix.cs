/*
 * Columner is an Archetype over Column parts whose Source is the current column's value as text,
 * so it follows the enumeration's position; Namer and Identifier only fix the name type to Name or
 * Identifier.
 */
using Galnoria.Data;
using Galnoria.Object;

namespace Galnoria.Data.Matrix
{
    public class Columner<iname> : Archetype<iname, Galnoria.Object.Column> where iname : IName
    {
        protected override string Source { get { return Current.Value.ToString(); } }

        public Columner(Enumeration<Galnoria.Object.Column> parts) : base(parts) { }
    }

    public class Namer : Columner<Galnoria.Name>
    {
        public Namer(Enumeration<Galnoria.Object.Column> parts) : base(parts) { }
    }

    public class Identifier : Columner<Galnoria.Identifier>
    {
        public Identifier(Enumeration<Galnoria.Object.Column> parts) : base(parts) { }
    }
}
