/*
 * A level-2 PLAC line as a place, built from an element's value or from text.
 */
using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("PLAC"), XLevel(2)]
    public class Place : Galnoria.Space.Place
    {
        public Place(_Element node) : base(node.Value)
        {
        }

        public Place(string space) : base(space)
        {
        }
    }
}
