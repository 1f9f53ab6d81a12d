namespace Galnoria
{
    using System.IO;
    /// <summary>
    /// <para>Extension of the File_Stream type opened for writing.</para>
    /// </summary>
    public class Write : File_Stream
    {
        /// <summary>
        /// <para>Constructor of Write by assignment of a string.</para>
        /// </summary>
        /// <param name="path">A string object.</param>
        public Write(string path) : base(path, FileMode.Create) { }
        /// <summary>
        /// <para>Constructor of Write by assignment of a Directory and a Name.</para>
        /// </summary>
        /// <param name="dir">A Directory object.</param>
        /// <param name="name">A Name object.</param>
        public Write(Directory dir, Name name) : base(dir.Extend((string)name, extension.xml), FileMode.Create, FileAccess.Write, FileShare.None) { }
        /// <summary>
        /// <para>Copy the actual stream in a directory hosting a document.</para>
        /// </summary>
        /// <param name="target">A _Stream object.</param>
        public void Copy(_Stream target) { Writer.Copy(target); }
    }
}
