/*
 * Memory_Stream builds a _Stream from a finished web download, from a file opened by its full
 * name, or from another stream's underlying value.
 */
using System.IO;
using System.Windows;


namespace Galnoria.Core
{
    public class Memory_Stream : _Stream
    {
        #region Access
        public Document Document { get { return null; } }
        #endregion
        #region Creation
        /// <summary>
        /// Only this download constructor runs Execute right away.
        /// </summary>
        public Memory_Stream(System.Net.OpenReadCompletedEventArgs e) : base(e.Result) { Execute(); }
        public Memory_Stream(File file) : base(new StreamReader(file.Full_Name).BaseStream) { }
        public Memory_Stream(_Stream stream) : base(stream.Value) { }
        #endregion
    }
}
