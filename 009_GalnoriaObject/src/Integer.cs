/*
 * Reads an attribute's value back as an Integer rebuilt from its text, and reports that Integer's
 * runtime type.
 */
using System;
using Galnoria;

namespace Galnoria.Object
{
	public class Integer<attribute> : Attribute<attribute> where attribute : Attribute
	{
		public override Type Type { get { return Value.GetType(); } }
		public Integer Value { get { return new Integer(base.Value.ToString()); } }

		public Integer(Type target) : base(target) { }
	}
}
