using System.IO;
using Galnoria;

namespace Galnoria.Object
{
	/// <summary>
	/// A file stream whose binary content is decoded by subclasses.
	/// </summary>
	public class Blob : File_Stream
	{
		public Blob(Stream stream) : base(stream) { }

		/**
			Convert to an extracted binaryart to an array of extracted bytes.
			The default value is null as we don't know the the format of the data.
		 */
		public virtual byte[] Read(byte[] blobInfo) { return null; }
	}
}
