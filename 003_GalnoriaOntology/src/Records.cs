/*
 * Concept over a Source that finds its own properties by name and reports its runtime type; alive
 * and visible are false unless overridden.
 */
using Galnoria.Object;
using System;
using System.Linq;

namespace Galnoria.Ontology
{
    public class Records : Concept<Source>
    {
        public virtual bool Be_Alive
        {
            get { return false; }
        }

        public virtual bool Be_Visible
        {
            get { return false; }
        }

        public Property Property(IConcept property)
        {
            // Matches on the concept's string form and returns the first hit, or the default when
            // none match.
            return Properties().FirstOrDefault(prop => prop.Be(property.ToString()));
        }

        /// <summary>
        /// GetType gives the runtime type, so each subclass reports itself rather than Records.
        /// </summary>
        public override Type Type { get { return base.GetType(); } }

        public Records() : base() { }

        public Records(string name) : base((Name)name) { }

        public Records(_Element element) : base(element) { }

        public Records(Source connection) : base(connection) { }
    }
}
