using XAlias=System.Xml.Serialization.XmlElementAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Numeric level parsed from the "level" group of a line match.
    /// </summary>
    public class Level : Integer
    {
        public Level(int source) : base(source)
        {
        }

        public Level(_Match match) : base(match.Value("level"))
        {
        }

        /// <summary>
        /// The level a class is marked with: 1 for [XLevel(1)].
        /// </summary>
        public Level(System.Type type) : base(((Ontology.XLevel)new _Type(type).Attribute<Ontology.XLevel>()).Value)
        {
        }
    }
}
