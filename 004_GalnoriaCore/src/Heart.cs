using System.Windows;

namespace Galnoria.Core
{
    public class Heart<target> : Concept<target, Dispatcher> where target : IRegular
    {
        /// <summary>
        /// The target gets regular updates driven by the dispatcher.
        /// </summary>
        target Target { get { return Value; } }
        public Dispatcher Dispatcher { get { return First_Part; } }

        public Heart() { }
        public Heart(_Element element) : base(element) { }
        protected override void Prepare() { if (!Exists) Set(Default); base.Prepare(); }
        /// <summary>
        /// The dispatcher's gate is the target's Update, so each tick updates the target.
        /// </summary>
        protected override void Default_Parts() { base.Default_Parts(); Add(new Dispatcher(Target.Update)); }
        /// <summary>
        /// Pausing stops the dispatcher, so no tick reaches the target until Resume.
        /// </summary>
        public void Pause() { Dispatcher.Stop(); }
        public void Resume() { Dispatcher.Start(); }
    }
}
