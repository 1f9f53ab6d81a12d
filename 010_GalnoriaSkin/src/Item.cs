/*
 * Wraps a ToolStripMenuItem of 50 by 20. On renaming, First takes the string form as both its name
 * and its text, and gets the converted size.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System.Drawing;
	using System;

	using Size = Space.Size;
	
	public class Item : Galnoria.Object._Component<ToolStripMenuItem>
	{
		public override Size Size
		{
			get { return new Size( 50, 20 ); }
		}

		// Constructors :

		public Item() {}

		public Item( string name ) : base( name ) {}

		public Item( ToolStripMenuItem item ) : base( item ) {}

		// Conditions :

		protected override void Re_Name()
		{
			base.Re_Name();
			First.Name = ToString();
			First.Text = ToString();
			First.Size = Size.Drawing;
		}

	}
}
