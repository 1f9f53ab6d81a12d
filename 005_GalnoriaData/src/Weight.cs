/*
 * Builds a Double-based weight from the text of an element cast to XElement.
 */
using System.Xml.Linq;

namespace Galnoria.Data
{
    public class Weight : Double
    {
        public Weight(_Element element)
            : base(((XElement)element).Value.ToString()) { }
    }
}
