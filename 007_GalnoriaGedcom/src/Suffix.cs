using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Level-2 name part under NAME, with tag NSFX.
    /// </summary>
    [XAlias("NSFX"), XLevel(2)]
    public class Suffix : Name
    {
        public Suffix(_Element node) : base(node)
        {
        }
    }
}
