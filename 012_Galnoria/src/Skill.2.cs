/*
 * Skill whose first type is fixed to IConcept, built from a concept or a name.
 */
namespace Galnoria
{
    public class Skill<source> : Skill<IConcept,source> where source : IName
    {
        public Skill(IConcept value)
            :base(value)
        { }

        public Skill(source name)
            : base(name)
        { }
    }
}
