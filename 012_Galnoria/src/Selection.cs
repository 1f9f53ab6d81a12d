/*
 * Abstract Boolean skill that tests its criterion in the base constructor, which runs before any
 * subclass constructor body.
 */
using System;

namespace Galnoria
{
    public abstract class Selection<criteria> : Skill<Boolean>
    {
        public Selection(IConcept value, criteria criterion)
            : base(value)
        {
            Test(criterion);
        }
        protected abstract void Test(criteria criterion);
    }
}
