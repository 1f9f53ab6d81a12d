/*
 * Holds a stream together with a list of filters. Load and Save each build a new open or save
 * dialog from the current name and filters, run it, and store what it returns.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System.Windows;

	public class Dialog : Concept<_Stream, Filter>
	{
		OpenF Opener
		{
			get { return new OpenF( this.Name, this.Parts ); }
		}

		SaveF Saver
		{
			get { return new SaveF( this.Name, this.Parts ); }
		}

		public Dialog() {}

		public Dialog( Name filter ) : base( filter ) {}

		// Methods :

		public void Load()
		{
			Set( Opener.Execute() );
		}

		public void Save()
		{
			Set( Saver.Execute() );
		}

		public void Add( Filter filter )
		{
			base.Add( filter );
		}

	}
}
