/*
 * Class attribute storing one method value, which can be read through Method.
 */
using System;

namespace Galnoria
{
    [AttributeUsage(AttributeTargets.Class , Inherited = false, AllowMultiple= false)]
    public class XVerb: XAttribute
    {
        public method Method { get; private set; }

        public XVerb(method method) { Method = method; }

    }
}
