using System.Linq;
using XAlias=System.Xml.Serialization.XmlElementAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Each OBJE line of the node with a FILE becomes one Photo.
    /// </summary>
    public class Photos : Enumeration<Photo>
    {
        public Photos(_Element node) : base(node.Elements("OBJE").Where(photo => photo.Elements("FILE").Any()).Select(photo => new Photo(photo)))
        {
        }
    }
}
