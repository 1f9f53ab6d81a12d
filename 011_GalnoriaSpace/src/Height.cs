using Galnoria;
using System;

namespace Galnoria.Space
{
    public class Height : Galnoria.Double
    {
        public Height() { }
        public Height(byte size) : base(size) { }
        public Height(int size) : base(size) { }
        public Height(Integer size) : base(size.Value) { }
        /// <summary>
        /// Truncates a double size toward zero, so 2.9 becomes 2.
        /// </summary>
        public Height(double size) : base((int)size) { }
        public Height(long size) : base(size) { }
    }
}
