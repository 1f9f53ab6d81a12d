/*
 * Parses the number with the percent sign removed, in the invariant culture, and divides it by 100
 * on Prepare, so "25%" yields 0.25.
 */
namespace Galnoria.Core
{
    using System;
    using System.Globalization;
    using System.Xml.Linq;

    public class PerCent : Double
    {
        public PerCent(XElement element) : this(element.Value)
        {
        }

        public PerCent(string source) : base(double.Parse(source.Replace(CultureInfo.InvariantCulture.NumberFormat.PercentSymbol, string.Empty), NumberStyles.Any, CultureInfo.InvariantCulture))
        {
        }

        protected override void Prepare()
        {
            base.Prepare();
            Divide(100);
        }
    }
}
