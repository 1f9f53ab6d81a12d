/*
 * Menu item titled New, with no image, whose click raises the given handler.
 */
namespace Galnoria.Skin
{
	using System;

	using Object;

	using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;

	public class New : Item
	{
		public New( EventHandler handler )
		:
			base( new ToolStripMenuItem( "New", null as System.Drawing.Image, handler ) )
		{}
	}
}
