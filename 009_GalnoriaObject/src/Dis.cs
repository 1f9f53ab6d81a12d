/*
 * Dis is an abstract Boolean, and Disposer adds an empty Dispose.
 */
using System;
using Galnoria;

namespace Galnoria.Object
{
	public abstract class Dis : Boolean { }

	public class Disposer : Dis
	{
		public void Dispose()
		{
		}
	}
}
