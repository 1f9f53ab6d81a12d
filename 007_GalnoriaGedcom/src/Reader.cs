using System.Linq;
using System.Xml.Linq;
using Galnoria.Object;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Loads a file, converts its lines to XML, then merges continuations.
    /// </summary>
    public class Reader : XFile
    {
        /// <summary>
        /// The records of the file, each line nested under the line one level up.
        /// </summary>
        private _Element root = new _Element(Module.Root);

        /// <summary>
        /// The converted records, not the file's own text.
        /// </summary>
        public override _Element Element
        {
            get
            {
                return root;
            }
        }

        public new Document Document
        {
            get
            {
                return new Document(new XDocument(root));
            }
        }

        public Reader(string fullname) : base(fullname)
        {
        }

        protected override void Prepare()
        {
            base.Prepare();
            // Conversion must come first, since continuation merging works on the converted
            // elements.
            Convert();
            Combine();
        }

        /// <summary>
        /// A line goes under the last element of the level above, so the file itself is left as
        /// it is.
        /// </summary>
        protected override void Write(Galnoria.Name name)
        {
            Line line = new Line(name);
            XElement parent = root;
            for (int level = 0; level < line.Level.Value; level++)
                parent = parent.Elements().Last();
            parent.Add(line.Element);
        }

        private void Combine()
        {
            new Continueds(this);
            Document.Combine();
        }
    }
}
