using System;
// The program runs a WinForms message loop, where a WPF DispatcherTimer never ticks under Mono.
using Forms_Timer = System.Windows.Forms.Timer;

namespace Galnoria.Core
{
    public class Dispatcher : Concept<Forms_Timer, Boolean>
    {
        Forms_Timer Timer { get { return Value; } }
        public Boolean Be_Operating { get { return First_Part; } }
        public Dispatcher() { Set(0); }
        protected override void Prepare() { if (!Exists) Set(Default); base.Prepare(); }
        public Dispatcher(EventHandler gate) { Set(gate); Set(0); }
        public Dispatcher(EventHandler gate, TimeSpan interval)
        {
            Set(gate);
            Set(interval);
        }
        public Dispatcher(EventHandler gate, int milliseconds)
        {
            Set(gate);
            Set(milliseconds);
        }
        void Set(int milliseconds)
        {
            // A zero interval is lifted to one millisecond, so a timer set with 0 ticks as fast as
            // allowed instead of at zero.
            Set(new TimeSpan(0, 0, 0, 0, milliseconds == 0 ? 1 : milliseconds));
        }
        /// <summary>
        /// Handlers accumulate with +=; calling this twice makes the gate run twice per tick.
        /// </summary>
        public void Set(EventHandler gate) { Timer.Tick += gate; }
        void Set(TimeSpan span) { Timer.Interval = (int)span.TotalMilliseconds; }
        public void Start() { Timer.Start(); }
        public void Stop() { Timer.Stop(); }
    }
    public class Timer : Dispatcher
    {
        public bool Be_UpToDate { get { return Time.Be_UpToDate; } }
        /// <summary>
        /// One Ellapse, started when the timer is made, is kept between calls.
        /// </summary>
        Ellapse Time { get; } = new Ellapse(new TimeSpan(0, 0, 0, 0, 1));
        public Timer() { }
        public Timer(EventHandler handler) : base(handler) { }
        protected override void Prepare()
        {
            base.Prepare();
            // The interval comes from a one millisecond span, so a prepared Timer ticks every
            // millisecond.
            Value.Interval = (int)Time.Interval.TotalMilliseconds;
        }
        public void Start() { Value.Start(); }
        public void Stop() { Value.Stop(); }
        /// <summary>
        /// Pause and Resume are the same as Stop and Start; a Forms timer keeps no partial
        /// interval.
        /// </summary>
        public void Pause() { Value.Stop(); }
        public void Resume() { Value.Start(); }
    }
    public class Long : Dispatcher
    {
        /// <summary>
        /// Ticks every 500 milliseconds.
        /// </summary>
        public Long(EventHandler gate) : base(gate, 500) { }
    }
}
