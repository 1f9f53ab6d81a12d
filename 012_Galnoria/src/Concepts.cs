/*
 * Builds an enumeration of concepts by activating, into the concept type, the elements whose XML
 * name starts with its alias.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galnoria
{
    public class Concepts<type> : Enumeration<type> where type : IConcept
    {
        public Concepts(IEnumerable<_Element> instances) : base(instances.Where(element => element.Be((string)alias)).Select(element => Activate.Activator<type>(element)))
        { }

        private static Name alias = new Alias(typeof(type));
    }
}
