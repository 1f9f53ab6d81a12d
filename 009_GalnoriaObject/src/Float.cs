/*
 * Float is a float numeric with addition, subtraction, a square and an implicit conversion from
 * float.
 */
using System;

namespace Galnoria.Object
{
	public class Float : Numeric<float>
	{
		/// <summary>
		/// True when the given origin is below the held value; for example, origin 2 against a
		/// value of 3 gives true.
		/// </summary>
		public override bool Be_Inferior(float origin) { return origin < Value; }
		public override bool Be_Superior(float origin) { return origin > Value; }

		public float Square { get { return Value * Value; } }

		public Float(float value) : base(value) { }
		public Float(float min, float value, float max) : base(min, value, max) { }
		public Float(_Element element) : base(element) { }

		public static implicit operator Float(float value) { return new Float(value); }

		public override void Add(float value)
		{
			Set(Value + value);
		}

		public override void Substract(float value)
		{
			Set(Value - value);
		}
	}
}
