using Galnoria.Data;
using Galnoria.Object.Structures;
using Galnoria.Object;
using Galnoria.Data.SQL;

namespace Galnoria.Data.Matrix
{
    /// <summary>
    /// Builds a name or identifier from the current column's value.
    /// </summary>
    public class Columner<iname> : Arch.Archetype<iname, Relation.Column> where iname : IName
    {
        protected override string Source { get { return Current.Value.ToString(); } }

        public Columner(Arch.Enumeration<Relation.Column> parts) : base(parts) { }
    }

    public class Namer : Columner<Galnoria.Object.Name>
    {
        public Namer(Arch.Enumeration<Relation.Column> parts) : base(parts) { }
    }

    public class Identifier : Columner<Galnoria.Identifier>
    {
        public Identifier(Arch.Enumeration<Relation.Column> parts) : base(parts) { }
    }
}
