using System;
// The program runs a WinForms message loop, where a WPF DispatcherTimer never ticks under Mono.
using Forms_Timer = System.Windows.Forms.Timer;
using System.Threading;
using System.Windows;

namespace Galnoria.Object
{
	public class Dispatcher : Concept<Forms_Timer,Boolean>
	{
		/// <summary>
		/// The underlying timer; the interval and handlers are set on it.
		/// </summary>
		private Forms_Timer Timer { get { return Value; } }
		public Boolean Be_Operating { get { return First_Part; } }
		public Dispatcher() { Set(0); }
		protected override void Prepare() { if (!Exists) Set(Default); base.Prepare(); }
		public Dispatcher( EventHandler gate ) { Set(gate); Set(0); }
		public Dispatcher( EventHandler gate, TimeSpan interval ) { Set(gate); Set(interval); }
		public Dispatcher( EventHandler gate, int milliseconds ) { Set(gate); Set(milliseconds); }
		/// <summary>
		/// A zero interval is replaced with 1 ms, so a default Dispatcher ticks every millisecond.
		/// </summary>
		private void Set( int milliseconds ) { Set(
			new TimeSpan( 0, 0, 0, 0, milliseconds == 0 ? 1 : milliseconds ) ); }
		/// <summary>
		/// Handlers are added, never replaced; adding the same handler twice makes it run twice per
		/// tick.
		/// </summary>
		public void Set(EventHandler gate){ this.Timer.Tick += gate; }
// This sets the tick interval unit, normally 1ms is recommended, but settable to over 1 hour per tick.
		private void Set(TimeSpan span){ this.Timer.Interval = (int)span.TotalMilliseconds; }
// Start the timer ticking.
		public void Start(){ this.Timer.Start(); }
		/// <summary>
		/// Stopping keeps the interval and handlers, so Start resumes with the same settings.
		/// </summary>
		public void Stop(){ this.Timer.Stop(); }
	}
}
