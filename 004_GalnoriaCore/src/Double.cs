/*
 * Extends the base numeric type with division and with parsing from an element's name text, which
 * may be a plain number or a percentage.
 */
namespace Galnoria.Core
{
    using System;
    using System.Globalization;

    public class Double : Galnoria.Double
    {
        PerCent PerCent => new PerCent(Sourcer);
        double Numeric => PerCent.Numeric;
        double Doubler => double.Parse(Sourcer, NumberStyles.Any, CultureInfo.InvariantCulture);
        string Sourcer => Name.ToString();

        public Double()
        {
        }

        public Double(double value) : base(value)
        {
        }

        public Double(double min, double value, double max) : base(min, value, max)
        {
        }

        public override void Divide(double value)
        {
            Set(Value / value);
        }
        
        protected override void Parse(_Element element)
        {
            base.Parse(element);
            // A null or empty name text throws before any parsing.
            if (string.IsNullOrEmpty(Sourcer)) throw new ArgumentNullException("formattedNumber");
            // Text containing the invariant percent sign is read through PerCent, which removes
            // the sign and divides by 100; any other text is parsed with the invariant culture.
            Set(Sourcer.Contains(CultureInfo.InvariantCulture.NumberFormat.PercentSymbol) ? Numeric : Doubler);
        }
    }
}
