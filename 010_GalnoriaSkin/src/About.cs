using System.Windows.Forms;

namespace Galnoria.Skin
{
	/// <summary>
	/// The constructor is internal, so only this assembly can create the About item.
	/// </summary>
	class About : Item
	{
		internal About() { }
	}
}
