/*
 * Holds one truth value: true for a non-null object, a non-null non-empty string, or the given
 * bool.
 */
using System;

namespace Galnoria
{
    public class Be_Test : Tuple<bool>
    { 
        public Be_Test(object source) : base(source != null) { }
        public Be_Test(string source) : base(source != null && !string.IsNullOrEmpty(source)) { }
        public Be_Test(bool test) : base(test) { }
    }
}
