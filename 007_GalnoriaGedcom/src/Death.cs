using Galnoria.Object;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Death event made of the date and place read from the same element.
    /// </summary>
    [XAlias("DEAT")]
    public class Death : Galnoria.Object.Couple<Date, Place, IConcept>
    {
        public bool Exists
        {
            get
            {
                return _Exist.Exist(this, Value);
            }
        }

        public Death(_Element node) : base(new Date(node), new Place(node))
        {
        }
    }
}
