/*
 * XML file record; its Extension is the enum member name "xml".
 */
namespace Galnoria.Data
{
    public class Xml : File
    {
        public override string Extension { get { return extension.xml.ToString(); } }
        public Xml() { }
    }
}
