using Galnoria.Object;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Birth event made of the date and place read from the same element.
    /// </summary>
    [XAlias("BIRT")]
    public class Birth : Galnoria.Object.Couple<Date, Place, IConcept>
    {
        public Date Date
        {
            get
            {
                return First;
            }
        }

        public Birth(_Element node) : base(new Date(node), new Place(node))
        {
        }
    }
}
