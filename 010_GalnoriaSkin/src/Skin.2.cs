namespace Galnoria.Skin
{
	using System;

	/// <summary>
	/// Pairs a URI with a command. The file overload passes on the file's Uri.
	/// </summary>
	public class Skin : Concept<Uri, Command>
	{
		protected Uri Uri { get { return Value; } }

		public Skin( Galnoria.File file, Command command ) : this( new Uri( file.Full_Name ), command ) {}

		public Skin( Uri uri, Command command ) : base( uri, command ) {}

		/// <summary>
		/// The skin a stored name gives: its file's Uri and a command of that name.
		/// </summary>
		public Skin( string name ) : this( new Galnoria.File( name ), new Command( name, typeof( Skin ) ) ) {}
	}
}
