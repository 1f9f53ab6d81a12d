using System.Collections.Generic;
using Galnoria.Object;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Writes HEAD first; Close must be called to append TRLR, or the file ends with no trailer.
    /// </summary>
    public class Writer : XFile
    {
        public Writer(string fullname, IEnumerable<IName> concepts) : base(fullname, concepts)
        {
        }

        protected override void Prepare()
        {
            base.Prepare();
            Write(new Header());
        }

        public void Close()
        {
            Write(new Trailer());
        }
    }
}
