using System.Linq;
using Galnoria.Object;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Birth event made of the date and place read from the DATE and PLAC lines of a BIRT line; a
    /// missing line gives none.
    /// </summary>
    [XAlias("BIRT"), Ontology.XLevel(1)]
    public class Birth : Galnoria.Object.Couple<Date, Place, IConcept>
    {
        public Date Date
        {
            get
            {
                return First;
            }
        }

        public Birth(_Element node) : base(node?.Elements("DATE").Select(date => new Date(date)).FirstOrDefault(), node?.Elements("PLAC").Select(place => new Place(place)).FirstOrDefault())
        {
        }
    }
}
