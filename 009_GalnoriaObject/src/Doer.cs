/*
 * Doer drives two Ternary controllers, one for doing and one for undoing, held as the concept's
 * value and first part. Do starts the doer and stops the undoer unless the doer is already done.
 * Undo does the reverse without that check.
 */
using Galnoria;
using Galnoria.Object;

namespace Galnoria.Object
{
	public class Doer<_Do, _Undo> : Concept<_Do, _Undo> where _Do : Ternary where _Undo : Ternary
	{
		protected bool Be_Done { get { return _Doer.Be_Done; } }
		protected bool Be_Doing { get { return _Doer.Be_Doing; } }

		protected bool Be_Undoing { get { return _Undoer.Be_Doing; } }
		protected bool Be_Undone { get { return _Undoer.Be_Done; } }

		public Ternary _Doer { get { return (Ternary)Value; } }
		public Ternary _Undoer { get { return (Ternary)First_Part; } }

		public Doer() { }
		public Doer(_Do doer, _Undo undoer) : base(doer, undoer) { }

		public void Do() { if(!Be_Done) { _Doer.Begin(); _Undoer.Stop(); } }
		public void Undo() { _Doer.Stop(); _Undoer.Begin(); }

		public void Pause() { if(Be_Doing) _Doer.Pause(); }
		public void Resume() { if(Be_Doing) _Doer.Resume(); }
		public void Complete() { _Doer.Complete(); }

		/// <summary>
		/// Done marks the running story finished, whereas Complete starts the completion story.
		/// </summary>
		public void Done() { _Doer.Completed(); }
		public void Undone() { _Undoer.Completed(); }
	}
}
