using System;
using System.Windows.Threading;
using System.Windows;

namespace Galnoria.Object
{
// Target is the object being clocked.
	public class Heart<target> : Concept<target,Dispatcher>
		where target : IRegular
	{
		/// <summary>
		/// The clocked object; it must implement IRegular.
		/// </summary>
		private target Target { get { return Value; } }
		public Dispatcher Dispatcher { get { return First_Part; } }
		public Heart() : base() { }
		public Heart(_Element element) : base(element) { }
		/// <summary>
		/// Pausing stops the dispatcher's timer; Resume starts it again with the same interval.
		/// </summary>
		public void Pause() { Dispatcher.Stop(); }
		public void Resume() { Dispatcher.Start(); }
	}
}
