using Galnoria.Gedcom;
using Galnoria.Ontology;
using Galnoria.Time;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Level-1 MARR event; its name is "Y" at that level.
    /// </summary>
    [XAlias("MARR"), XLevel(1)]
    public class Marriage : Galnoria.Being.Marriage
    {
        public override Galnoria.Name Name
        {
            get
            {
                return new Name("Y", base.Name);
            }
        }

        public Marriage(Galnoria.Time.Date date) : base(date)
        {
        }

        public Marriage(_Element node) : base(node)
        {
        }
    }
}
