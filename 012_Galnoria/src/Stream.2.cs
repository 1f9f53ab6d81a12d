using System.IO;
using System;
using System.Xml.Linq;

namespace Galnoria
{
    /// <summary>
    /// Wraps a Stream together with a Direction, which defaults to In.
    /// </summary>
    public class _Stream : Concept<Stream, Direction>
	{
		private bool Read_able { get { return Stream.CanRead; } }

        private bool Write_able { get { return Stream.CanWrite; } }

        /// <summary>
        /// True when the position has reached the length of the stream.
        /// </summary>
        protected bool At_End { get { return Position >= Stream.Length; } }

        public Stream Stream { get { return Value; } }

        private Direction Direction { get { return First_Part; } }

        /// <summary>
        /// Gets the position.
        /// </summary>
        public long Position { get { return Stream.Position; } }

        /// <summary>
        /// Gets the length.
        /// </summary>
        /// <value>The length.</value>
        public Integer Length { get { return new Integer(Stream.Length); } }

        /// <summary>
        /// Built fresh on each access and sized to the whole stream length.
        /// </summary>
        protected Buffer Buffer { get { return new Buffer(Length); } }


        public string Content { get { return Reader.Content; } }

        public byte[] Bytes { get { return new BinaryReader(Stream).ReadBytes((int)Stream.Length); } }

        public XDocument Document { get { return XDocument.Parse(Content); } }
		
		protected Reader Reader { get { return new Reader(Stream); } }
		
		protected _Writer Writer { get { return Reader.Writer; } }



        public _Stream(FileStream stream) : base(stream, direction.In) { }
        
        public _Stream(Stream stream) : base(stream, direction.In) { }
		
		public _Stream(Stream stream, direction dir) : base(stream, dir) { }


		/// <summary>
		/// Moves the file or whatever to the position specified
		/// </summary>
        /// <param name="pos">Where it is going.</param>
        public void Move(long pos) { First.Position = pos; }
		
		/// <summary>
		/// Saves this instance.
		/// </summary>
		public void Save() { if (Write_able) Writer.Execute(); }
        
        /// <summary>
        /// Close this instance.
        /// </summary>
        public void Close() { Stream.Close(); }
        
        /// <summary>
        /// Read this instance.
        /// </summary>
        protected int Read() { return Stream.Read(Buffer.Source, 0, Length.Value); }
        
        /// <summary>
        /// Flush this instance.
        /// </summary>
        public void Flush() { Stream.Flush(); }
        
        /// <summary>
        /// Creates or truncates the file at path, and closes it once written.
        /// </summary>
        public void Write_Bytes(string path)
        {
            using (var writer = new BinaryWriter(
            System.IO.File.Open(path, FileMode.Create))) writer.Write(Bytes);
        }

        public void Write_String(string path)
        {
            using (var writer = new StreamWriter(
            System.IO.File.Open(path, FileMode.Create))) writer.Write(Content);
        }

        public void Copy(_Stream target) { Stream.CopyTo(target.Stream); }
    }

	public class File_Stream : _Stream
	{
        /// <summary>
        /// Opens an existing file read-only and throws if the file is missing.
        /// </summary>
        public File_Stream(string full_name) : base(new FileStream(full_name, FileMode.Open, FileAccess.Read)) { }

        public File_Stream(string path, FileMode mode) : base(new FileStream(path, mode)) { }

        public File_Stream(string path, FileMode mode, FileAccess access, FileShare share)
            : base(new FileStream(path, mode, access, share)) { }

        public File_Stream(Stream stream) : base(stream) { }

        public File_Stream(FileStream stream) : base(stream) { }
    }

    public class Creater : File_Stream
    {
        /// <summary>
        /// Creates or truncates the file at the directory's string path.
        /// </summary>
        public Creater(Directory dir) : base(dir.String, FileMode.Create) { }
    }
}
