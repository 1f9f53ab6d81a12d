/*
 * Culture bound to the current thread's culture, with an optional given name.
 */
using System.Globalization;

namespace Galnoria
{
    public class Current : Culture
    {
        public Current()
            : base(CultureInfo.CurrentCulture)
        { }

        public Current(Name name)
            : base(name, CultureInfo.CurrentCulture)
        {
        }
    }
}
