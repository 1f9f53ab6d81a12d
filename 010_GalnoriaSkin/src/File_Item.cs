namespace Galnoria.Skin
{
	using System;

	using Object;

	public class File_Item : Item
	{
		public File_Item( EventHandler handler ) : base( "File" ) {
			Add( handler );
		}

		/// <summary>
		/// The drop-down holds the New item itself, so its click still raises handler, then a
		/// separator and the Load and Save items.
		/// </summary>
		void Add( EventHandler handler )
		{
			Item file = new New( handler );
			First.DropDownItems.Add( file.Value );
			First.DropDownItems.Add( new Separator().Value );
			First.DropDownItems.Add( new Load().Value );
			First.DropDownItems.Add( new Save().Value );
		}
	}
}
