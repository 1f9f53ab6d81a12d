using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("WIFE")]
    public class Mother : Galnoria.Being.Mother
    {
        public Mother(_Element node) : base(node)
        {
        }
    }
}
