/*
 * Adapts the core file type to the skin. Yes shows a file dialog named after the file and reports
 * whether the user pressed OK. Write saves the stream only for Bitmap.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Drawing;

	using Bitmap = System.Drawing.Bitmap;
	using FileDialog = System.Windows.Forms.FileDialog;
	using FileMode = System.IO.FileMode;
	using FileStream = System.IO.FileStream;
	using MessageBox = System.Windows.Forms.MessageBox;
	using Path = System.IO.Path;

	using System.IO;

	public class File : Galnoria.File
	{
		bool Yes
		{
			get { return this.Dialog.Be_Ok; }
		}

		FDialog<FileDialog> Dialog
		{
			// Each read builds a new dialog, so every use of Yes shows a fresh one.
			get { return new FDialog<FileDialog>(this.Name); }
		}

		public File() {}

		public File( string FullName ) : base( FullName ) {}

		public File( _Element element ) : base( element ) {}

		public virtual void Write< type >( _Stream stream )
		{
			// Any type argument other than Bitmap leaves the stream untouched.
			if( typeof( type ) == typeof( Bitmap ) ) stream.Save();
		}

	}
}
