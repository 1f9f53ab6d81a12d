/*
 * Menu item for a target whose first control starts enabled only when activated is true.
 */
namespace Galnoria.Skin
{
	using System.Timers;
	using System.Windows;

	public class Export : Item
	{
		public Export( string target, bool activated ) : base( target ) { First.Enabled = activated; }
	}
}
