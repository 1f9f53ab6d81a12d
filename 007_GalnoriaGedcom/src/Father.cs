/*
 * A level-1 HUSB pointer line, read as a father by the base class.
 */
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("HUSB"), Ontology.XLevel(1)]
    public class Father : Galnoria.Being.Father
    {
        public Father(_Element node) : base(node)
        {
        }
    }
}
