/*
 * Abstract Byte read from a string, exposing the hex-number parsing style and leaving Target to
 * subclasses.
 */
using System;
using System.Globalization;

namespace Galnoria
{
    public abstract class Hexadecimal : Byte
    {
        public abstract int Target { get; }
        protected NumberStyles Style
        {
            get { return NumberStyles.HexNumber; }
        }

        public Hexadecimal(string reader)
            : base(reader)
        {
        }
    }
}
