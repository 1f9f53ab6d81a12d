using System.Linq;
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

        /// <summary>
        /// A MARR line: its DATE starts the marriage and its PLAC is the marriage's part.
        /// </summary>
        public Marriage(_Element node) : base(node.Elements("DATE").Select(date => new Date(date)).FirstOrDefault())
        {
            Add(node.Elements("PLAC").Select(place => new Place(place)));
        }
    }
}
