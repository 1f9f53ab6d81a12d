/*
 * Rythm pairs a multiple with a Timer; Set replaces the timer with a new one that calls the given
 * handler.
 */
namespace Galnoria.Core
{
    using System;

    public class Rythm<One, Many> : Concept<Multiple<One, Many>, Timer> where Many : IConcept
    {
        public bool Be_UpToDate => Timer.Be_UpToDate;
        public Timer Timer { get; private set; }
        public void Set(EventHandler handler) => Timer = new Timer(handler);
    }
}
