/*
 * Base for dialog operations over an Open_File built from an element. Prepare sets the subclass's
 * Flags on it, and subclasses such as Opener and Saver supply Execute.
 */
namespace Galnoria.Skin
{
	using System;

	using Object;
	using TrackBar = System.Windows.Forms.TrackBar;

	public abstract class Operation : Concept< Open_File >
	{
		protected abstract int Flags { get; }

		public string Selection { get { return Value.Selection; } }

		public Operation( _Element element ) : base( new Open_File( element ) ) {}

		protected override void Prepare()
		{
			base.Prepare();
			Value.Set( Flags );
		}

		public abstract void Execute();

		public void Extend( Resource resource )
		{
			Value.Extend( resource );
		}
	}
}
