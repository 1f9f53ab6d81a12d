using System;

namespace Galnoria
{
    /// <summary>
    /// Constrained to IFormattable types; the form string becomes the template body.
    /// </summary>
    public class Culture_Template<format> : Template where format : IFormattable
    {
        public Culture_Template(string form)
            : base(form)
        { }
    }
}
