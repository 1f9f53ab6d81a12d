using System.Collections.Generic;
using System.Linq;

namespace Galnoria
{
    public class XFile : File
    {
        public Document Document
        {
            get { return new Reader(Full_Name).Document; }
        }

        public XFile(string fullname)
            : base(fullname)
        {
        }
        /// <summary>
        /// Each concept contributes its Element.
        /// </summary>
        public XFile(string fullname, IEnumerable<IName> concepts)
            : this(fullname,concepts.Select(concept=>concept.Element))
        { }

        public XFile(string fullname, IEnumerable<_Element> concepts)
            : base(fullname, concepts)
        { }

        protected void Convert()
        {
            Name name;
            Reader reader = new Reader(Full_Name);
            // Writes line by line until Line returns a name that fails Be(), and closes the reader
            // and the file after the loop.
            while ((name = reader.Line()).Be())
                Write(name);
            reader.Value.Close();
            Close();
        }
    }
}
