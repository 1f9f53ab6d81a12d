/*
 * The level-0 line "0 TRLR", which Writer.Close writes last.
 */
using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("TRLR"), XLevel(0)]
    public class Trailer : Line
    {
        public Trailer() : base(typeof(Trailer), null)
        {
        }
    }
}
