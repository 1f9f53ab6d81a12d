/*
 * Read opens the named file read-only and lets others read it at the same time.
 */
using System.IO;
using Galnoria;

namespace Galnoria.Object
{
	public class Read : File_Stream
	{
		public Read(Name name) : base(new FileStream(name.ToString(), FileMode.Open, FileAccess.Read, FileShare.Read)) { }
	}
}
