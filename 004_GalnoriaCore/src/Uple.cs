/*
 * Two separate shapes share the name Uple. The one-parameter form reports its enabled state from
 * its own Enabler, and the three-parameter form pairs an e1 value with a Multiple<e2, e3> group.
 */
namespace Galnoria.Core
{
    public class Uple<entity>
    {
        public virtual bool Be_Enabled { get { return enable.Be_Enabled; } }
        Enabler enable = new Enabler();
    }

    public class Uple<e1, e2, e3> : Concept<e1, Multiple<e2,e3>> where e3 : IConcept
    {
        protected Multiple<e2, e3> Group { get { return First_Part; } }
        public Uple() { }
        public Uple(e1 entity1) : base(entity1) { }
        public Uple(e1 entity1, e2 entity2) : base(entity1, new Multiple<e2,e3>(entity2)) { }
        public Uple(_Element element) : base(element) { }
    }
}
