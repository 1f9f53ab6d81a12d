/*
 * A skill from a source concept to any target concept; Source is the skill's first element.
 */
using Galnoria.Object;

namespace Galnoria
{
    public class Void<source> : Skill<source, IConcept>
        where source : IConcept
    {
        protected source Source { get { return First; } }

        public Void(source a, IConcept target) : base(a, target) { }
    }
}
