/*
 * Culture fixed to the invariant culture, with an optional given name, for culture-independent
 * comparison and casing.
 */
using System.Globalization;

namespace Galnoria
{
    public class Invariant : Culture
    {
        public Invariant()
            : base(CultureInfo.InvariantCulture)
        { }

        public Invariant(Name name)
            : base(name, CultureInfo.InvariantCulture)
        {
        }
    }
}
