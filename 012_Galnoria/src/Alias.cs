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
        /// Takes the name of the wrapped type.
        /// </summary>
        public Alias(_Type type)
            : base(type.Name.Instances)
        {
            
        }
    }
}
