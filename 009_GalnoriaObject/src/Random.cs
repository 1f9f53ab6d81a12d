using Galnoria;
using System;
using Galnoria.Object;

namespace Galnoria.Object
{
	/// <summary>
	/// A random source bounded by a minimum and a maximum integer.
	/// </summary>
	public class Random : Concept<System.Random, Galnoria.Integer>
	{
		public Galnoria.Integer Min { get { return First_Part; } }
		public Galnoria.Integer Max { get { return Second_Part; } }

		/// <summary>
		/// Max is exclusive, as in System.Random.Next; with the default bounds 0 and 1 this always
		/// returns 0.
		/// </summary>
		public int Integer { get { return Value.Next(Min.Value, Max.Value); } }
		/// <summary>
		/// The random fraction is scaled to the span from Min to Max, e.g. 0.5 with bounds 2 and 10
		/// gives 6.
		/// </summary>
		public float Float { get { return (float)Value.NextDouble() * (Max.Value - Min.Value) + Min.Value; } }

		public Random() : base(new System.Random(), 0, 1) { }
		public Random(int max) : base(new System.Random(), 0, max) { }
		public Random(int min, int max) : base(new System.Random(), min, max) { }
	}
}
