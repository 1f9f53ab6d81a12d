/*
 * Abstract filter skill tied to a WPF Dispatcher: preparing it queues a call at ApplicationIdle
 * priority, so the filtering runs only after pending input and rendering work. When that call
 * runs, the predicate receives the filter text unless the text is empty, and the predicate's
 * result is discarded.
 */
using System;
using System.Windows.Threading;

namespace Galnoria
{
    public abstract class Filter<concept> : Skill<Dispatcher, Boolean> where concept : IConcept
    {
        delegate void Delegate();
        public Predicate<object> Predicate { get; set; }

        public abstract bool Match(concept item, object howTo);

        bool Be_Empty
        {
            get { return Name.Be_Empty; }
        }

        string Criteria
        {
            get { return Name; }
        }

        private DispatcherPriority Priority
        {
            get { return DispatcherPriority.ApplicationIdle; }
        }

        public Filter(string text, Dispatcher dispatcher, Predicate<object> predicate)
            : base(text, dispatcher)
        {
            Predicate = predicate;
        }

        protected override void Prepare()
        {
            base.Prepare();
            Target.BeginInvoke(Priority, new Delegate(Do));
        }

        private void Do()
        {
            if (!Be_Empty)
                Predicate(Criteria);
        }
    }
}
