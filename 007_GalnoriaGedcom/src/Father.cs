using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("HUSB")]
    public class Father : Galnoria.Being.Father
    {
        public Father(_Element node) : base(node)
        {
        }
    }
}
