/*
 * Reader wraps a StreamReader, over a given stream or over a file opened read-only with shared
 * write and delete, and exposes its whole text, its lines and the XML parsed from that text.
 * Accesser adds element queries over that XML and sends its writes to a Writer.
 */
using System.Collections.Generic;
using System.IO;

namespace Galnoria
{
    public class Reader : Skill<StreamReader, File>
    {
        private string content;

        /// <summary>
        /// Read to the end once, then kept, so a second read gives the same text.
        /// </summary>
        public string Content { get { return content ?? (content = Value.ReadToEnd()); } }

        /// <summary>
        /// Reads share the reader's position, so once Content has read to the end, each later line
        /// read gets null.
        /// </summary>
        private string Liner { get { return Value.ReadLine(); } }

        /// <summary>
        /// Parsed from Content on each read.
        /// </summary>
        public Document Document { get { return new Document(System.Xml.Linq.XDocument.Parse(Content)); } }

        public _Writer Writer { get { return new _Writer(Full_Name); } }

        public Reader(Stream stream) : base(new StreamReader(stream))
        { }

        /// <summary>
        /// FileShare.ReadWrite and Delete let other handles write to the file or delete it while
        /// this reader holds it open.
        /// </summary>
        public Reader(string fullname) : base(new StreamReader(new FileStream(fullname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
        { }

        public Name Line()
        {
            return new Name(Liner);
        }
    }

    public class Accesser : Reader
    {
        public _Stream Stream { get { return new _Stream(Value.BaseStream); } }

        public System.Xml.Linq.XDocument XDocument { get { return Document.Value; } }

        public IEnumerable<_Element> Elements()
        {
            // The top-level elements of a newly parsed document; Content is kept after its first
            // read, so repeated calls parse the same text.
            return Document.Elements();
        }

        public IEnumerable<_Element> Elements<type>()
        {
            return Document.Elements<type>();
        }
        public Accesser(string fullname) : base(fullname)
        { }

        internal void Write(_Element element)
        {
            Writer.Write(element);
        }

        internal void Write(Name line)
        {
            Writer.Write(line);            
        }

        internal void Close()
        {
            Writer.Close();
        }
    }
}
