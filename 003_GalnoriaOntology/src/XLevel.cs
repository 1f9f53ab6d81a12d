/*
 * Class attribute carrying an integer level, inherited by subclasses and allowed once.
 */
using System;

namespace Galnoria.Ontology
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class XLevel : XAttribute
    {
        public XLevel(int level) : base(level) { }
    }
}
