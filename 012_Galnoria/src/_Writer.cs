namespace Galnoria
{
    using System;
    using System.IO;
    /// <summary>
    /// <para>Extension of the concept of type System.IO.Stream.</para>
    /// </summary>
    public class _Writer : Skill<_Stream, File>
    {
        /// <summary>
        /// <para>Assignment of the stream object of type Galnoria._Stream.</para>
        /// </summary>
        public Stream Stream { get { return Target.Stream; } }
        /// <summary>
        /// <para>Default constructor of class _Writer.</para>
        /// </summary>
        public _Writer() { }
        /// <summary>
        /// <para>Constructor of class _Writer by assignment of a System.IO.Stream type.</para>
        /// </summary>
        /// <param name="stream">a System.IO.Stream type</param>
        public _Writer(System.IO.Stream stream) : base(new _Stream(stream, direction.Out)) { }
        /// <summary>
        /// <para>Constructor of class _Writer by assignment of a Name type.</para>
        /// </summary>
        /// <param name="name">a Name type</param>
        public _Writer(Name name) : this(new System.IO.StreamWriter(name.ToString()).BaseStream) { }
        /// <summary>
        /// <para>Defines a write of buffer from inner system file information type into System.IO.Stream type.</para>
        /// </summary>
        /// <param name="target">target of the procees</param>
        public void Execute(Stream target) { var bytes = Target.Bytes; target.Write(bytes, 0, bytes.Length); target.Flush(); target.Close(); }
        /// <summary>
        /// <para>Defines a write from buffer type the inner system file information type.</para>
        /// </summary>
        public void Execute(Buffer buffer) { Stream.Write(buffer.Source, 0, buffer.Size); }
        /// <summary>
        /// <para>Defines copy from _Writer type to another _Writer.</para>
        /// </summary>
        /// <param name="target">target of the procees</param>
        public void Copy(_Stream target) { Execute(target.Stream); }
        /// <summary>
        /// <para>Defines a write from Name type in binary to a System.IO.Stream type.</para>
        /// </summary>
        public void Write(Name name) { Write(name.Bytes); }
        /// <summary>
        /// <para>Defines a write from Stream type in binary to a System.IO.Stream type.</para>
        /// </summary>
        public void Write(_Stream stream) { Write(stream.Bytes); }
        /// <summary>
        /// <para>Defines a write from _Element type in binary to a System.IO.Stream type.</para>
        /// </summary>
        public void Write(_Element element) { Write(element.Bytes); }
        /// <summary>
        /// <para>Writes all the element of array of bytes to a System.IO.Stream type in binary.</para>
        /// </summary>
        /// <param name="bytes">target bytes array of the write process</param>
        private void Write(byte[] bytes) { Stream.Write(bytes, 0, bytes.Length); }
        /// <summary>
        /// <para>Ends stream for writting.</para>
        /// </summary>
        public void Close() { Stream.Flush(); Stream.Close(); }
        /// <summary>
        /// <para>Method not implemented.</para>
        /// </summary>
        public void Delete() { }
    }
}
