/*
 * An OBJE line at level 1 with no text of its own.
 */
using Galnoria.Ontology;
using XAlias=System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("OBJE"), XLevel(1)]
    public class Object : Line
    {
        public Object()
        {
        }
    }
}
