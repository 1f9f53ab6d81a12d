/*
 * Wraps a System.Drawing bitmap loaded from a file's memory stream or a URL's Uri; the name
 * constructor ignores its argument.
 */
using System.IO;
using System.Drawing;

namespace Galnoria.Object {
	public class Bitmap : Concept<System.Drawing.Bitmap, IName> {
		public Bitmap() {}
		public Bitmap(string name) {}
		public Bitmap(File file) : base(new Memory_Stream(file).Value) {}
		public Bitmap(Core.Url url) : base(url.Uri) {}
	}
}
