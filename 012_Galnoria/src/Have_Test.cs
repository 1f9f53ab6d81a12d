/*
 * True only when the sequence is non-null and holds an item; Count() walks it all.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galnoria
{
    public class Have_Test : Be_Test
    {
        public Have_Test(IEnumerable<object> sources) : base(sources != null && sources.Count() > 0) { }
    }
}
