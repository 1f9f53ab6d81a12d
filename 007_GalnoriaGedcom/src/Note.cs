/*
 * A NOTE element kept as an XNode; Person2.Note wraps the person's first NOTE in it, or an empty
 * NOTE when there is none.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("NOTE")]
    public class Note : Galnoria.Object.XNode
    {
        public Note(XElement node) : base(node)
        {
        }

        private static void ImportNote(Galnoria.Being.Person person, XmlNode node)
        {
            try
            {
            }
            catch
            {
            }
        }
    }
}
