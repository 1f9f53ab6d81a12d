/*
 * Rythm pairs a Multiple with a Timer. Set replaces the timer with a new one that calls the given
 * handler.
 */
using Galnoria.Core;
using Galnoria;
using System.Windows;
using System;
using System.Windows.Media.Animation;

namespace Galnoria.Object
{
	public class Rythm<One, Many> : Concept<Multiple<One, Many>, Timer> where Many : IConcept
	{
		public Timer Timer { get; private set; }
		public bool Be_UpToDate { get { return Timer.Be_UpToDate; } }

		public void Set(EventHandler handler) { Timer = new Timer(handler); }
	}
}
