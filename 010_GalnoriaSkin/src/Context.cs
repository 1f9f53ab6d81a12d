/*
 * Wraps a ContextMenuStrip of 10 by 10. After the shared docking and sizing, Shape adds an empty
 * item array, so the strip starts with no items.
 */
namespace Galnoria.Skin
{
	using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
	using System.Drawing;

	using Size = Space.Size;

	public class Context : _Control<ContextMenuStrip>
	{
		protected override int Index
		{
			get { return 0; }
		}
		
		public override Size Size
		{
			get { return new Size( 10, 10 ); }
		}

		public Context() {}

		protected override void Shape()
		{
			base.Shape();
			Value.Items.AddRange
				( new System.Windows.Forms.ToolStripItem[]{}
				);
		}
	}

}
