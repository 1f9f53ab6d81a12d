/*
 * A Galnoria.Double used for heights, built from a byte, int, long or double, or from an Integer's
 * value.
 */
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
        public Height(double size) : base(size) { }
        public Height(long size) : base(size) { }
    }
}
