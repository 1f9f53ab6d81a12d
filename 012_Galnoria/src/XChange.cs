/*
 * Property marker, at most one per property, that overriding properties inherit.
 */
using System;

namespace Galnoria
{
    [AttributeUsage(System.AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class XChange : XAttribute
    {
        public XChange() { }
    }
}
