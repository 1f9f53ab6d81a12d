/*
 * _Stream built over the inner stream of another wrapper, over a file's stream, or over an
 * UnmanagedMemoryStream.
 */
using System.IO;

namespace Galnoria
{
    public class Memory_Stream : _Stream
    {
        public Memory_Stream(_Stream stream)
            : base(stream.Stream)
        { }

        public Memory_Stream(UnmanagedMemoryStream stream)
            : base(stream)
        { }

        public Memory_Stream(File file)
            : base(file.Stream.Stream)
        { }
    }
}
