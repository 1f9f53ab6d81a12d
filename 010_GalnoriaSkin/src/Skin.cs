using Galnoria.Kernel;
using Galnoria.Window;
using System.Drawing;
using System.Windows.Forms;

namespace Galnoria.Skin
{
	/// <summary>
	/// Base for skinned forms. Each skin must supply an Image and is named "Galnoria" unless
	/// overridden.
	/// </summary>
	public abstract class Skin<concept> : Form<concept>
	{ 
		protected abstract override Image Image { get; }
		public override Name Name => "Galnoria";
	}
}
