/*
 * Property marker, at most one per property, that is not inherited.
 */
using System;

namespace Galnoria
{
    [AttributeUsage(System.AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public class XKey : XAttribute
    {
        public XKey() { }
    }
}
