/*
 * Stores a length as a Galnoria.Double, with constructors that convert several numeric types to
 * double before passing them to the base.
 */
using System;

namespace Galnoria.Space
{
    public class Length : Galnoria.Double
    {
        public Length() : base() { }
        public Length(byte size) : base(size) { }
        public Length(int size) : base((double)size) { }
        public Length(Integer size) : base((double)size.Value) { }
        public Length(float size) : base((double)size) { }
        /// <summary>
        /// Converting long to double loses precision beyond 2^53, so 9007199254740993 becomes
        /// 9007199254740992.
        /// </summary>
        public Length(long size) : base((double)size) { }
        public Length(double size) : base(size) { }
    }
}
