/*
 * A level-2 NICK line under NAME, parsed by the Name constructor like a name line.
 */
using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("NICK"), XLevel(2)]
    public class Nick_Name : Name
    {
        public Nick_Name(_Element node) : base(node)
        {
        }
    }
}
