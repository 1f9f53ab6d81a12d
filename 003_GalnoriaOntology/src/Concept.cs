/*
 * Specializes the Galnoria concept over object values, with two overridable flags that default to
 * false, a property lookup by name text, and a Type that reports the runtime class.
 */
using System;
using System.Linq;

namespace Galnoria.Ontology
{
    public class Concept : Galnoria.Concept<object>
    {
        public virtual bool Be_Alive
        {
            get
            {
                return false;
            }
        }

        public virtual bool Be_Visible
        {
            get
            {
                return false;
            }
        }

        public Property Property(IConcept property)
        {
            // Each entry is cast to Property, so an entry of another kind would throw; with no
            // match, FirstOrDefault's default is returned.
            return Properties().FirstOrDefault(prop => ((Property)prop).Be(property.ToString()));
        }

        public override Type Type
        {
            get
            {
                return GetType();
            }
        }

        public Concept()
        {
        }

        public Concept(string name)
            : base(name)
        {
        }

        public Concept(_Element element)
            : base(element)
        {
        }
    }
}
