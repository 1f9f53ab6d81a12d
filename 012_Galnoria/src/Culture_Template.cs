using System;

namespace Galnoria
{
    /// <summary>
    /// Constrained to IFormattable types; the form string is the format of the body's placeholder.
    /// </summary>
    public class Culture_Template<format> : Template where format : IFormattable
    {
        public Culture_Template(string form)
            : base("{0:" + form + "}")
        { }
    }
}
