/*
 * A person's story as rich text, built empty, from a file name or from an element.
 */
using System.Xml.Serialization;

namespace Galnoria.Gedcom
{
    public class Story : Galnoria.Rtf
    {
        public Story()
        {
        }

        public Story(string fileName) : base(fileName)
        {
        }

        public Story(_Element node) : base(node)
        {
        }
    }
}
