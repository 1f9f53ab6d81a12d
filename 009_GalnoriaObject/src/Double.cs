/*
 * Double extends the base double with parsing from an element's name text. Text holding a percent
 * sign goes through PerCent, and any other text is parsed with the invariant culture.
 */
using Galnoria;
using System;
using Galnoria.Object;

namespace Galnoria.Object
{
	public class Double : Galnoria.Double
	{
		private PerCent PerCent { get { return new PerCent(Sourcer); } }

		private double Numeric { get { return PerCent.Numeric; } }
		private double Doubler { get { return double.Parse(Sourcer, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture); } }

		private string Sourcer { get { return Name.ToString(); } }

		public Double() { }
		public Double(double value) : base(value) { }
		public Double(double min, double value, double max) : base(min, value, max) { }

		public override void Divide(double value) { Set(Value / value); }

		protected override void Parse(_Element element)
		{
			base.Parse(element);

			// Null or empty name text is rejected before any parsing.
			if(string.IsNullOrEmpty(Sourcer)) throw new ArgumentNullException("formattedNumber");

			// The symbol checked is the invariant one, "%", whatever the current culture.
			Set(Sourcer.Contains(System.Globalization.CultureInfo.InvariantCulture.NumberFormat.PercentSymbol) ? Numeric : Doubler);
		}
	}
}
