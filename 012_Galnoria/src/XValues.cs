/*
 * Class attribute holding one enum value; Instances lists every name declared by that value's enum
 * type.
 */
using System;
using System.Collections.Generic;

namespace Galnoria
{
    [AttributeUsage(System.AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class XValues: XAttribute
    {
        public Enum Value { get; private set; }
        public IEnumerable<string> Instances
        {
            // Needs Value to be set, because after the parameterless constructor Value is null and
            // GetType throws.
            get { return Enum.GetNames(Value.GetType()); }
        }

        public XValues() { }
        
        public XValues(Enum enumer) { Value = enumer; }
    }
}
