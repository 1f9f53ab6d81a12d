/*
 * Memory_Stream wraps a stream from a finished web read, a file path or another wrapper. Only the
 * web form calls Execute at once.
 */
using System.IO;
using Galnoria;

namespace Galnoria.Object
{
	public class Memory_Stream : _Stream
	{
		public Document Document { get { return null; } }

		public Memory_Stream(System.Net.OpenReadCompletedEventArgs e) : base(e.Result) { Execute(); }
		public Memory_Stream(File file) : base(new StreamReader(file.Full_Name).BaseStream) { }
		public Memory_Stream(_Stream stream) : base(stream.Value) { }
	}
}
