/*
 * A level-1 WIFE pointer line, read as a mother by the base class.
 */
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("WIFE"), Ontology.XLevel(1)]
    public class Mother : Galnoria.Being.Mother
    {
        public Mother(_Element node) : base(node)
        {
        }
    }
}
