/*
 * A dispatcher that runs its handler every 500 milliseconds.
 */
using System;

namespace Galnoria.Object
{
	public class Long : Dispatcher
	{
		public Long( EventHandler gate ) : base( gate, 500) { }
	}
}
