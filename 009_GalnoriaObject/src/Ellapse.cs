/*
 * Tracks whether a refresh period has passed since a start time. Value is the start time and
 * First_Part is the period in milliseconds.
 */
using System;
using Galnoria;

namespace Galnoria.Object
{
	public class Ellapse : Concept<System.DateTime,MilliSeconds>
	{
		private bool To_Refresh { get { return Refresh.To_Refresh; } }
		public bool Be_UpToDate { get { return Measure(); } }
		/// <summary>
		/// This is true while start plus period is not earlier than now. With a start of
		/// 10:00:00.000 and a period of 500, it is true at .300 and false at .600.
		/// </summary>
		private bool Be_Expired { get { return System.DateTime.Compare(
			Value.AddMilliseconds( Refresh.Value ), Current ) >= 0; } }
		private MilliSeconds Refresh{ get { return First_Part; } }
		private System.DateTime Current{ get{ return System.DateTime.Now; } }
		public System.TimeSpan Interval{ get {
			return  new System.TimeSpan( 0, 0, 0, 0, Refresh.Value ); } }
		public Ellapse() { }
		public Ellapse( int refresh ) : base( System.DateTime.Now, new MilliSeconds( refresh ) ) { }
		/// <summary>
		/// When min is true, the start is DateTime.MinValue.
		/// </summary>
		public Ellapse( bool min ) : base( min ? System.DateTime.MinValue : System.DateTime.Now, new MilliSeconds() ) { }
		public Ellapse( TimeSpan span ) : base( System.DateTime.Now, new MilliSeconds( span ) ) { }
		/// <summary>
		/// A zero period turns refresh off, so the result is always true.
		/// </summary>
		private bool Measure() { return To_Refresh ? Be_Expired : true ; }
	}
}
