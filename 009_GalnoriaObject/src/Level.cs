/*
 * Level is an integer built from an int, with no further behavior.
 */
using System;
using Galnoria;

namespace Galnoria.Object
{
	public class Level : Galnoria.Integer
	{
		public Level(int source) : base(source) { }
	}
}
