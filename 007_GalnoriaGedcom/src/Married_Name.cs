/*
 * A _MARNM line under NAME, split like a NAME line into given and surname parts.
 */
using System.Xml;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("_MARNM")]
    public class Married_Name : Name
    {
        public Married_Name(_Element node) : base(node)
        {
        }
    }
}
