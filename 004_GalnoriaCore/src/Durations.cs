/*
 * Measures whether a refresh window that began at a stored start time is still open. MilliSeconds
 * holds the window length, and Ellapse pairs the start DateTime with it. Each read compares the
 * start plus the window against DateTime.Now.
 */
using System;

namespace Galnoria.Core
{
    public class MilliSeconds : Integer
    {
        public bool To_Refresh { get { return Value > 0; } }
        public MilliSeconds() : base(0, 0, 0) { }
        public MilliSeconds(int refresh) : base(0, refresh, 999) { }
        /// <summary>
        /// The whole span is kept: a span of 1.25 seconds gives 1250.
        /// </summary>
        public MilliSeconds(TimeSpan span) : base((int)span.TotalMilliseconds) { }
    }
    public class Ellapse : Concept<DateTime, MilliSeconds>
    {
        bool To_Refresh { get { return Refresh.To_Refresh; } }
        public bool Be_UpToDate { get { return Measure(); } }
        /// <summary>
        /// True while the start plus the window is at or after now. A start of 10:00:00.000 with
        /// 500 ms reads true through 10:00:00.500 and false after that.
        /// </summary>
        bool Be_Expired {get{ return DateTime.Compare(Value.AddMilliseconds(Refresh.Value), Current) >= 0;}}
        MilliSeconds Refresh { get { return First_Part; } }
        DateTime Current { get { return DateTime.Now; } }
        public TimeSpan Interval
        {
            get
            {
                return new TimeSpan(0, 0, 0, 0, Refresh.Value);
            }
        }
        public Ellapse() { }
        public Ellapse(int refresh) : base(DateTime.Now, new MilliSeconds(refresh)) { }
        public Ellapse(bool min) : base(min ? DateTime.MinValue : DateTime.Now, new MilliSeconds()) { }
        public Ellapse(TimeSpan span) : base(DateTime.Now, new MilliSeconds(span)) { }
        /// <summary>
        /// A window of zero or less skips the time check, so such an Ellapse always reads up to
        /// date.
        /// </summary>
        bool Measure() { return To_Refresh ? Be_Expired : true; }
    }
}
