/*
 * Dialog that the Load and Save menu items use to load or save.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System.Windows;
using System.Xml;

	public class Xml : Dialog
	{

		public Xml() {}
	}
}
