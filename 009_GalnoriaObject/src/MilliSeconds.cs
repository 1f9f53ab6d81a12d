using System;

namespace Galnoria.Object
{
	public class MilliSeconds : Galnoria.Integer
	{
		/// <summary>
		/// Only a positive value means a refresh period is set.
		/// </summary>
		public bool To_Refresh { get { return Value > 0; } }
		public MilliSeconds() : base( 0, 0, 0 ) { }
		public MilliSeconds( int refresh ) : base( 0, refresh, 999 ) { }
		/// <summary>
		/// Uses the whole span: a span of 1.25 seconds gives 1250.
		/// </summary>
		public MilliSeconds( TimeSpan span ) : base( (int)span.TotalMilliseconds ) { }
	}
}
