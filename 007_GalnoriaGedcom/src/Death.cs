using System.Linq;
using Galnoria.Object;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Death event made of the date and place read from the DATE and PLAC lines of a DEAT line; a
    /// missing line gives none.
    /// </summary>
    [XAlias("DEAT"), Ontology.XLevel(1)]
    public class Death : Galnoria.Object.Couple<Date, Place, IConcept>
    {
        public bool Exists
        {
            get
            {
                return _Exist.Exist(this, First);
            }
        }

        public Death(_Element node) : base(node?.Elements("DATE").Select(date => new Date(date)).FirstOrDefault(), node?.Elements("PLAC").Select(place => new Place(place)).FirstOrDefault())
        {
        }
    }
}
