/*
 * Wraps a tool strip separator. Prepare sizes it to 154 by 6 and shows it, because Be_Visible in
 * the component base returns true.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System.Drawing;
	using System;

	using Size = Space.Size;

	public class Separator : Galnoria.Object._Component<ToolStripSeparator>
	{
		public override Size Size
		{
			get { return new Size( 154, 6 ); }
		}

		// Constructors :

		public Separator() {}

		// Conditions :

		protected override void Prepare()
		{
			base.Prepare();
			First.Size = Drawing;
			First.Visible = Be_Visible;
		}
		
	}
}
