/*
 * Class attribute that gives an alias, either as text or as a nature name, and passes to derived
 * classes.
 */
using System;

namespace Galnoria
{
    [AttributeUsage(System.AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class XAlias : XAttribute
    {
        public XAlias(string alias) : base(alias) { }

        public XAlias(nature attribute) : base(attribute.ToString()) { }
    }
}
