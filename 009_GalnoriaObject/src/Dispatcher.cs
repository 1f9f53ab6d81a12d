using System;
using System.Windows.Threading;
using System.Threading;
using System.Windows;

namespace Galnoria.Object
{
	public class Dispatcher : Concept<DispatcherTimer,Boolean>
	{
		/// <summary>
		/// The underlying WPF timer; the interval and handlers are set on it.
		/// </summary>
		private DispatcherTimer Timer { get { return Value; } }
		public Boolean Be_Operating { get { return First_Part; } }
		public Dispatcher() { Set(0); }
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
		private void Set(TimeSpan span){ this.Timer.Interval = span; }
// Start the timer ticking.
		public void Start(){ this.Timer.Start(); }
		/// <summary>
		/// Stopping keeps the interval and handlers, so Start resumes with the same settings.
		/// </summary>
		public void Stop(){ this.Timer.Stop(); }
	}
}
