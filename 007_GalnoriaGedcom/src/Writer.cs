using System.Collections.Generic;
using Galnoria.Object;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Writes HEAD first, then the record of each person and family given; Close must be called to
    /// append TRLR and close the file, or the file ends with no trailer.
    /// </summary>
    public class Writer : XFile, IExportable
    {
        /// <summary>
        /// The persons and families whose records are written, in their order.
        /// </summary>
        private IEnumerable<IName> concepts;

        public Writer(string fullname, IEnumerable<IName> concepts) : base(fullname, concepts)
        {
            this.concepts = concepts;
            Export();
        }

        protected override void Prepare()
        {
            base.Prepare();
            Write(new Header());
        }

        /// <summary>
        /// Each person's INDI record and each family's FAM record, line by line.
        /// </summary>
        public void Export()
        {
            foreach (IName concept in concepts)
                foreach (Line line in (concept as Person2)?.Record ?? (concept as Family)?.Record ?? new Line[0])
                    Write(line);
        }

        public void Close()
        {
            Write(new Trailer());
            base.Close();
        }
    }
}
