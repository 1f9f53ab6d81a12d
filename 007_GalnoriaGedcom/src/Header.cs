using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Level-0 HEAD record, or the first line of a record: its pointer, then its tag, "0 @I1@ INDI".
    /// </summary>
    [XAlias("HEAD"), XLevel(0)]
    public class Header : Line
    {
        public Header(Galnoria.Name a, Galnoria.Name b) : base(new Level(typeof(Header)), Statics.Arobas + b + Statics.Arobas + Statics.Space + a)
        {
        }

        public Header() : base(typeof(Header), null)
        {
        }
    }
}
