/*
 * A Name holding separator text, a single space by default, from which Separator builds format
 * patterns for joining two values. _Space is the space separator.
 */
#region

using System;

#endregion

namespace Galnoria
{
    public class Separator : Name
    {
        public Separator() : base(Statics.Space)
        {
        }

        public Separator(string sep) : base(sep)
        {
        }

        public Separator(Char sep) : base(sep.ToString())
        {
        }

        /// <summary>
        /// The pattern is "{0}", then the separator's First_Name, then "{2}". Pattern.Add formats
        /// it with the running text and the current element.
        /// </summary>
        public string Concatenater => Statics.Position0 + First_Name + Statics.Position2;

        public string Format(string first, object second)
        {
            // Position012 is "{0}{1}{2}", so the result is first, then the separator's First, then
            // second, with nothing added between them.
            return string.Format(Statics.Position012, first, First, second);
        }
    }

    public class _Space : Separator
    {
        public _Space() : base(Statics.Space)
        {
        }
    }
}
