/*
 * A unary relation over Space, named by a string, that is marked as not opposable, reflexive,
 * symmetric or transitive.
 */
using System;

namespace Galnoria.Space
{
    public class Location : Relation<Space>
    {
        public override Boolean Be_Opposable { get { return new Boolean(false); } }
        public override Trilean Be_Reflexive { get { return new Trilean(false); } }
        public override Trilean Be_Symetric { get { return new Trilean(false); } }
        public override Trilean Be_Transitive { get { return new Trilean(false); } }
        protected override cardinality Cardinality { get { return cardinality.Unary; } }

        public Location(string space) : base(space) { }
    }
}
