/*
 * A Doer drives two Ternary animations, the doer held as Value and the undoer as First_Part, and
 * reports the state of each. Do starts the doer and stops the undoer unless the doer's Done story
 * is already running. Undo always stops the doer and then starts the undoer.
 */
namespace Galnoria.Core
{
    using System.Windows;
    using System.Windows.Media.Animation;

    public class Doer<_Do, _Undo> : Concept<_Do, _Undo> where _Do : Ternary where _Undo : Ternary
    {
        protected bool Be_Done => _Doer.Be_Done;
        protected bool Be_Doing => _Doer.Be_Doing;
        protected bool Be_Undoing => _Undoer.Be_Doing;
        protected bool Be_Undone => _Undoer.Be_Done;
        public Ternary _Doer => (Ternary)Value;
        public Ternary _Undoer => (Ternary)First_Part;

        public Doer()
        {
        }

        public Doer(_Do doer, _Undo undoer) : base(doer, undoer)
        {
        }

        public void Do()
        {
            if (!Be_Done)
            {
                _Doer.Begin();
                _Undoer.Stop();
            }
        }

        public void Undo()
        {
            _Doer.Stop();
            _Undoer.Begin();
        }

        /// <summary>
        /// Pause and Resume pass through only while the doer's Doing story is marked as started.
        /// </summary>
        public void Pause() { if (Be_Doing) _Doer.Pause(); }
        public void Resume() { if (Be_Doing) _Doer.Resume(); }
        public void Complete() => _Doer.Complete();
        public void Done() => _Doer.Completed();
        public void Undone() => _Undoer.Completed();
    }
}
