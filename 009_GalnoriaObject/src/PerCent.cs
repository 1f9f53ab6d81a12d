/*
 * PerCent strips the percent symbol, parses the rest with the invariant culture, then divides by
 * 100 while preparing. For example, "25%" gives 25 and then 0.25.
 */
using Galnoria;
using System;
using System.Xml.Linq;

namespace Galnoria.Object
{
	public class PerCent : Double
	{
		public PerCent(XElement element) : this(element.Value) { }
		public PerCent(string source) : base(double.Parse(source.Replace(System.Globalization.CultureInfo.InvariantCulture.NumberFormat.PercentSymbol, string.Empty), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture)) { }

		protected override void Prepare()
		{
			base.Prepare();
			Divide(100);
		}
	}
}
