/*
 * Save-file dialog whose stream is the file chosen, opened through SaveFileDialog.OpenFile.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;

	public class SaveF : FDialog<SaveFileDialog>
	{
		protected override _Stream Stream { get { return new _Stream( Value.OpenFile() ); } }
		
		public SaveF
			( Name name, Enumeration< Filter > filters )
			:
			base( name, filters )
		{}
	}
}
