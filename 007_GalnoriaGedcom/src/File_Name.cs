using Galnoria.Ontology;
using XAlias=System.Xml.Serialization.XmlElementAttribute;

namespace Galnoria.Gedcom
{
}
