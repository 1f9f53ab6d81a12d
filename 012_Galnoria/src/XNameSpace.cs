/*
 * Class attribute carrying a namespace name, used at most once and not inherited.
 */
using System;

namespace Galnoria
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class XNameSpace : XAttribute
    {
        public XNameSpace(string name) : base(name) { }
    }
}
