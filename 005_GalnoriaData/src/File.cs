/*
 * Abstract record for a kind of file; every read of Template builds a new Template from the
 * subclass's Extension.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Galnoria.Data
{
    public abstract class File : Galnoria.Ontology.Records
    {
        public override Template Template { get { return new Template(Extension); } }
        public abstract string Extension { get; }

        public IEnumerable<XNode> Select(string criteria) { return null; }
    }
}
