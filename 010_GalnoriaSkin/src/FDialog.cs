namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System;
	using System.Linq;

	/// <summary>
	/// Wraps a file dialog of type dialog, created by type with the given name.
	/// </summary>
	public class FDialog< dialog > : Concept< dialog, IName > where dialog : FileDialog
	{
		public bool Be_Ok
		{
			// Each read shows the dialog modally again. It is true only when the user confirms
			// with OK.
			get
			{
				var d = Value;
				return d.ShowDialog() == DialogResult.OK;
			}
		}

		/// <summary>
		/// Opens the file at Full_Name read-only, creating it if absent.
		/// </summary>
		protected virtual _Stream Stream { get { return new _Stream( new System.IO.FileStream( Full_Name.String, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read ) ); } }

		public FDialog( Name name )
			:
			base( name, (dialog) Activate.Activator( typeof( dialog ) ) )  {}

		public FDialog( Name name, Enumeration< Filter > filters )
			:
			this( name )
		{
			Set( filters );
		}

		// Methods :

		void Set
			( Enumeration<Filter> filters )
		{
			var d = Value;
			// Windows Forms takes each filter's name and pattern joined by '|', not a native form.
			d.Filter = string.Join( "|", filters.Select( filter => string.Join<string>( "|", filter ) ) );
		}

		public _Stream Execute()
		{
			var result = MessageBox.Show( "Le Fichier :\r\n" + (string) this.Name + "\r\nVoulez-vous l'ouvrir ?", (string) this.Name, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk );

			// Only Yes shows the dialog. Returns null on No or Cancel, or when the dialog is
			// cancelled or closed without OK.
			if( result == DialogResult.Yes && Be_Ok ) return Stream; else return null;
		}

	}
}
