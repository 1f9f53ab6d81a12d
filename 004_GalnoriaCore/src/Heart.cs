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
        /// <summary>
        /// Pausing stops the dispatcher, so no tick reaches the target until Resume.
        /// </summary>
        public void Pause() { Dispatcher.Stop(); }
        public void Resume() { Dispatcher.Start(); }
    }
}
