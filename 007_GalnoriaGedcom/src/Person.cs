using System.Collections.Generic;
using System.Xml.Serialization;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

using Galnoria.Object;
using Galnoria.Ontology;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// An individual (INDI, level 0) whose name, photos, story and events are read from its element
    /// on every access.
    /// </summary>
    [XAlias("INDI"), XLevel(0)]
    public class Person2 : Galnoria.Being.Person
    {
        /// <summary>
        /// Computed from Death.Exists.
        /// </summary>
        public bool Be_Alive
        {
            get
            {
                return Death.Exists;
            }
        }

        public Galnoria.Identifier Identifier
        {
            get
            {
                return new Identifier(Element);
            }
        }

        public override Galnoria.Name Name
        {
            get
            {
                return new Name(Element);
            }
        }

        public Photos Photos
        {
            get
            {
                return new Photos(Element);
            }
        }

        public Story Story
        {
            get
            {
                return new Story(Element);
            }
        }

        /// <summary>
        /// The first OBJE photo; depends on what Photos.First gives when the person has none.
        /// </summary>
        public Photo Avatar
        {
            get 
            {
                return Photos.First;
            }
        }

        private Header Header
        {
            get
            {
                // The header pairs the person's name with the identifier.
                return ((Identifier)Identifier).Header(Name);
            }
        }

        public Birth Birth
        {
            get
            {
                return new Birth(Element);
            }
        }

        public Death Death
        {
            get
            {
                return new Death(Element);
            }
        }

        public Person2()
        {
        }

        public Person2(_Element node) : base(node)
        {
        }

        public void Add(string photo)
        {
            base.Add(new Photo(photo));
        }

        /// <summary>
        /// Each path becomes its own photo, in the order given.
        /// </summary>
        public void Add(IEnumerable<string> photos)
        {
            foreach (string photo in photos)
            {
                base.Add(new Photo(photo));
            }
        }
    }

    /// <summary>
    /// A child record (CHIL), read like any individual.
    /// </summary>
    [XAlias("CHIL")]
    public class Child : Person2
    {
        public Child(_Element node) : base(node)
        {
        }
    }
}
