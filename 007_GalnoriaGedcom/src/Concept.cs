/*
 * Prefixes a concept's name with its GEDCOM level, the XLevel value on the concept's type, then a
 * space, so an XLevel(1) type gives "1 " before its base name. Every constructor passes its
 * argument straight to the base concept.
 */
using Galnoria.Ontology;

namespace Galnoria.Gedcom
{
    public class Concept<entity> : Galnoria.Concept<entity> 
        where entity : IConcept
    {
        private Integer Level
        {
            get
            {
                return new Integer(((XLevel)level).Value);
            }
        }

        public override Galnoria.Name Name
        {
            get
            {
                return new Name(Level, base.Name);
            }
        }

        /// <summary>
        /// The XLevel attribute of Type, read anew on each access; Level casts it to take its
        /// value.
        /// </summary>
        private object level
        {
            get
            {
                return new _Type(Type).Attribute<XLevel>();
            }
        }

        public Concept()
        {
        }

        public Concept(entity a) : base(a)
        {
        }

        public Concept(File file) : base(file)
        {
        }

        public Concept(_Element element) : base(element)
        {
        }

        public Concept(string name) : base(name)
        {
        }

        public Concept(Integer identifier) : base(identifier)
        {
        }
    }
}
