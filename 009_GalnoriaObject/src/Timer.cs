using System;
using System.Windows.Threading;
using System.Threading;
using System.Windows;

namespace Galnoria.Object
{
	public class Timer : Dispatcher
	{ // Determine whether the cycle length has been exceeded.
		/// <summary>
		/// Checked on one Ellapse, started when the timer is made and kept between checks.
		/// </summary>
		public bool Be_UpToDate{ get { return Time.Be_UpToDate; } }
		/// <summary>
		/// Period of 1 ms.
		/// </summary>
		private Ellapse Time { get; } = new Ellapse( new TimeSpan( 0, 0, 0, 0, 1 ) );

		public Timer() : base() { }
		public Timer(EventHandler handler) : base(handler) { }
// Initialize sets the gate to fire at the user designated cycle (Heart Beat).
		protected override void Prepare()
		{
			base.Prepare();
			// Runs after the base preparation, so the 1 ms interval replaces whatever the base
			// set.
			Value.Interval = (int)Time.Interval.TotalMilliseconds;
		}
// Start the timer loop.
		public void Start() { Value.Start(); }
// Stop the timer loop.
		public void Stop() { Value.Stop(); }
// Pause the timer loop.
		public void Pause() { Value.Stop(); }
// Resume on the paused timer.
		public void Resume() { Value.Start(); }
	}
}
