namespace Galnoria.Skin
{
	using System.Windows;

	/// <summary>
	/// Menu item keeping Item's default 50 by 20 size.
	/// </summary>
	public class Load : Item
	{

		public Load() {}
	}
}
