/*
 * Pairs an XmlSerializer for the wrapped type with the stream it works on.
 */
using System.Xml.Serialization;

namespace Galnoria
{
    public class Serializer : Skill<XmlSerializer, _Stream>
    {
        public Serializer(_Type type, _Stream stream)
            : base(new XmlSerializer(type.Value), stream)
        {
        }
    }
}
