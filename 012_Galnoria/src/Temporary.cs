namespace Galnoria
{
    using System.IO;
    /// <summary>
    /// <para>Extension of the file type.</para>
    /// </summary>
    public class Temporary : File
    {
        /// <summary>
        /// <para>Default constructor of class Temporary.</para>
        /// </summary>
        public Temporary() : this(System.IO.Path.GetTempFileName()) { }
        /// <summary>
        /// <para>Constructor of class Temporary.</para>
        /// </summary>
        /// <param name="filename">A string which is the path.</param>
        public Temporary(string filename) : base(filename) { }
    }
}
