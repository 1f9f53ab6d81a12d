using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Galnoria
{
    public class Alias : Name
    {
        public IEnumerable<String> Strings
        {
            get { return Instances; }
        }

        /// <summary>
        /// Keeps only each name's String, in the order given.
        /// </summary>
        public Alias(IEnumerable<IName> strings)
            : base(strings.Select(name => name.String))
        {
        }

        public Alias(Type type)
            : this(new _Type(type))
        { }

        /// <summary>
        /// Takes the alias the wrapped type carries in its XAlias attribute, or else its name.
        /// </summary>
        public Alias(_Type type)
            : base((System.Attribute.GetCustomAttribute(type.Value, typeof(XAlias)) as XAlias)?.Name ?? type.String)
        {
            
        }
    }
}
