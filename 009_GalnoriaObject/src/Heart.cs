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
		protected override void Prepare() { if (!Exists) Set(Default); base.Prepare(); }
		/// <summary>
		/// The dispatcher's gate is the target's Update, so each tick updates the target.
		/// </summary>
		protected override void Default_Parts() { base.Default_Parts(); Add(new Dispatcher(Target.Update)); }
		/// <summary>
		/// Pausing stops the dispatcher's timer; Resume starts it again with the same interval.
		/// </summary>
		public void Pause() { Dispatcher.Stop(); }
		public void Resume() { Dispatcher.Start(); }
	}
}
