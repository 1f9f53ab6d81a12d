/*
 * Menu item titled Reset, placed in the Reseter context menu.
 */
namespace Galnoria.Skin
{
	public class Reset : Item
	{
		public Reset() : base ( "Reset" ) {}
	}
}
