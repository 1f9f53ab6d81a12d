/*
 * Open-file dialog whose stream comes from OpenFileDialog.OpenFile, which opens the chosen file
 * read-only.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	
	public class OpenF : FDialog<OpenFileDialog>
	{
		protected override _Stream Stream { get { return new _Stream( Value.OpenFile() ); } }
		
		public OpenF
			( Name name, Enumeration< Filter > filters )
			:
			base( name, filters )
		{}
	}
}
