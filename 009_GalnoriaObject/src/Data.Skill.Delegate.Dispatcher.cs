/*
 * On Prepare, queues one call at application-idle priority on the target WPF dispatcher; when it
 * runs, the predicate gets the name as its criteria unless the name is empty, and its result is
 * discarded.
 */
using System;
using System.Windows.Threading;
using Galnoria;

namespace Galnoria.Object
{
    public abstract class Dispatcher<concept> : Skill<System.Windows.Threading.Dispatcher, concept>
        where concept : IConcept
    {
        public abstract bool Match(concept target, manner howTo);

        bool Be_Empty { get { return Name.Be_Empty; } }

        string Criteria { get { return (string)Name; } }

        public System.Predicate<object> Predicate { get; set; }

        DispatcherPriority Priority { get { return DispatcherPriority.ApplicationIdle; } }

        public Dispatcher(string name, System.Windows.Threading.Dispatcher dispatcher, System.Predicate<object> predicate) : base(name, dispatcher) { Predicate = predicate; }

        /// <summary>
        /// BeginInvoke returns at once, so Do runs later on the dispatcher's thread.
        /// </summary>
        protected override void Prepare() { base.Prepare(); Target.BeginInvoke(Priority, new Delegate(Do)); }

        void Do() { if (!Be_Empty) Predicate(Criteria); }

        delegate void Delegate();
    }
}
