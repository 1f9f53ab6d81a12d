/*
 * Checks the Core and Object timer types side by side, and in most checks asserts that both give
 * the same results. Timer ticks are only observed while a real WinForms message loop runs, which
 * Loop provides. Loop shows a form whose Load handler polls a condition on a pool thread and then
 * closes the form, ending Application.Run. Counters captured by handlers or by Beat objects record
 * how many ticks arrived.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galnoria.Time;
using Xunit;

namespace Galnoria.Tests
{
    /// <summary>The timers tick in the program's WinForms message loop (run under xvfb).</summary>
    public class TimerTests
    {
        /// <summary>
        /// Counts Update calls so a test can read Count to see how many beats reached the target.
        /// </summary>
        public class Beat : Core.IRegular { public int Count; public void Update(object sender, EventArgs args) { Count++; } }

        public class Old_Beat : Object.IRegular { public int Count; public void Update(object sender, EventArgs args) { Count++; } }

        /// <summary>Runs a window's message loop, as Main does, until done or the given seconds.</summary>
        static void Loop(Func<bool> done, double seconds = 5)
        {
            // Loop needs its own form because the loop ends when this form closes.
            var form = new System.Windows.Forms.Form();
            // The deadline stops Loop even if done never becomes true, 5 seconds by default.
            var end = DateTime.Now.AddSeconds(seconds);
            // Polling runs off the UI thread so the message loop stays free to dispatch timer
            // ticks while it waits.
            form.Load += (sender, args) => System.Threading.Tasks.Task.Run(() =>
            {
                while (!done() && DateTime.Now < end) System.Threading.Thread.Sleep(20);
                // The form belongs to the UI thread, so closing it is posted there with
                // BeginInvoke instead of called from the pool thread.
                form.BeginInvoke((Action)form.Close);
            });
            Application.Run(form);
        }

        [Fact]
        public void Time_stamp_of_a_displayed_collection_ticks_in_the_window_loop()
        {
            var properties = new Galnoria.Skin.Properties();
            var host = new System.Windows.Forms.Form();
            host.Controls.Add(properties.Value);
            host.Show();
            properties.Display(new Core.Multiple<Date, Date>());
            // Lets the grid build its items before they are read.
            Application.DoEvents();
            var root = properties.Value.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            // Single throws unless exactly one item in any category is labelled Time_Stamp.
            var stamp = root.GridItems.Cast<GridItem>().SelectMany(category => category.GridItems.Cast<GridItem>()).Single(item => item.Label == "Time_Stamp");
            host.Close();

            var timer = Assert.IsType<Core.Timer>(stamp.Value);
            int ticks = 0;
            timer.Set((sender, args) => ticks++);
            timer.Start();
            Loop(() => ticks >= 3);
            timer.Stop();
            Assert.True(ticks >= 3);
        }

        [Fact]
        public void Timers_measure_their_whole_period_from_when_they_are_made()
        {
            // For example, 1.25 seconds must give 1250 milliseconds in both namespaces.
            Assert.Equal(new[] { 1250, 1250 }, new[] { new Core.MilliSeconds(TimeSpan.FromSeconds(1.25)).Value, new Object.MilliSeconds(TimeSpan.FromSeconds(1.25)).Value });
            Assert.True(new Core.Ellapse(TimeSpan.FromSeconds(5)).Be_UpToDate && new Object.Ellapse(TimeSpan.FromSeconds(5)).Be_UpToDate);
            Assert.True(new Core.Ellapse(false).Be_UpToDate && new Object.Ellapse(false).Be_UpToDate);
            Core.Timer timer = new Core.Timer();
            Object.Timer twin = new Object.Timer();
            System.Threading.Thread.Sleep(20);
            // After only 20 ms both fresh timers already report not up to date.
            Assert.False(timer.Be_UpToDate || twin.Be_UpToDate);
        }

        [Fact]
        public void Hearts_beat_their_targets_and_dispatchers_tick_at_their_intervals()
        {
            var heart = new Core.Heart<Beat>();
            var old_heart = new Object.Heart<Old_Beat>();
            int dispatched = 0;
            var dispatcher = new Time.Dispatcher((sender, args) => dispatched++);
            // Expected intervals: 1 for both hearts, 400 for the dispatcher and 500 for
            // Object.Long(null).
            Assert.Equal(new[] { 1, 1, 400, 500 }, new[] { heart.Dispatcher.Value.Interval, old_heart.Dispatcher.Value.Interval,
                dispatcher.Value.Interval, new Object.Long(null).Value.Interval });

            heart.Resume();
            old_heart.Resume();
            dispatcher.Start();
            Loop(() => heart.Value.Count >= 3 && old_heart.Value.Count >= 3 && dispatched >= 2);
            heart.Pause();
            old_heart.Pause();
            dispatcher.Stop();
            Assert.True(heart.Value.Count >= 3 && old_heart.Value.Count >= 3 && dispatched >= 2);

            int beats = heart.Value.Count;
            // After Pause, this waits up to 0.3 s for one more beat, and the assert expects none
            // to arrive.
            Loop(() => heart.Value.Count > beats, 0.3);
            Assert.Equal(beats, heart.Value.Count);
        }
    }
}
