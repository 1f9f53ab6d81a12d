using XAlias=System.Xml.Serialization.XmlElementAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Each OBJE child element of the node becomes one Photo.
    /// </summary>
    public class Photos : Enumeration<Photo>
    {
        public Photos(_Element node) : base(node.Elements("OBJE"))
        {
        }
    }
}
