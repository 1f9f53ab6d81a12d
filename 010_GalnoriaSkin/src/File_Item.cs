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
		/// The drop-down entry is created from the New item's ToString text.
		/// </summary>
		void Add( EventHandler handler )
		{
			Item file = new New( handler );
			First.DropDownItems.Add( file.ToString() );
		}
	}
}
