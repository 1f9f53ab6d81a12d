using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Level-0 HEAD record; the two names are concatenated with no separator.
    /// </summary>
    [XAlias("HEAD"), XLevel(0)]
    public class Header : Line
    {
        public Header(Galnoria.Name a, Galnoria.Name b) : base(a.ToString() + b.ToString())
        {
        }

        public Header()
        {
        }
    }
}
