using System.Collections.Generic;
using System.Linq;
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
        /// Alive while no death date is recorded.
        /// </summary>
        public bool Be_Alive
        {
            get
            {
                return !Death.Exists;
            }
        }

        /// <summary>
        /// A person made in code takes the next identifier of the Id_Template the first time it is
        /// asked.
        /// </summary>
        public Galnoria.Identifier Identifier
        {
            get
            {
                if (string.IsNullOrEmpty((string)Element.Identifier)) Set(new Galnoria.Identifier(new Id_Template().Next()));
                return new Identifier(Element);
            }
        }

        public override Galnoria.Name Name
        {
            get
            {
                return new Name(Element.Elements("NAME").FirstOrDefault() ?? new _Element("NAME"));
            }
        }

        /// <summary>
        /// The surname of the person's own name.
        /// </summary>
        public override string Last_Name
        {
            get
            {
                return Name.Last_Name;
            }
        }

        /// <summary>
        /// The first NOTE, its continuation lines joined in.
        /// </summary>
        public Note Note
        {
            get
            {
                return new Note(Element.Elements("NOTE").FirstOrDefault() ?? new _Element("NOTE"));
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
                // The header pairs the record's tag with the identifier.
                return ((Identifier)Identifier).Header(new Alias(GetType()));
            }
        }

        /// <summary>
        /// The INDI record as lines: its header, its NAME through the Prettier, its SEX, then BIRT
        /// and DEAT with their DATE and PLAC.
        /// </summary>
        internal IEnumerable<Line> Record
        {
            get
            {
                yield return Header;
                yield return new Line(typeof(Name), ((Name)Name).Pretty);
                if (Be_Male || Be_Female) yield return new Line(typeof(Gender), Be_Female ? "F" : "M");
                foreach (Line line in Module.Event(typeof(Birth), null, Birth.Date, Birth.Second?.String).Concat(Module.Event(typeof(Death), null, Death.First, Death.Second?.String)))
                    yield return line;
            }
        }

        /// <summary>
        /// The last BIRT line, so a birth added later wins.
        /// </summary>
        public Birth Birth
        {
            get
            {
                return new Birth(Element.Elements("BIRT").LastOrDefault());
            }
        }

        public Death Death
        {
            get
            {
                return new Death(Element.Elements("DEAT").LastOrDefault());
            }
        }

        public Person2()
        {
        }

        public Person2(_Element node) : base(node)
        {
        }

        /// <summary>
        /// The photo becomes one more OBJE line of the person, with its FILE.
        /// </summary>
        public void Add(string photo)
        {
            Add(new _Element("OBJE", new _Element("FILE", photo)));
        }

        /// <summary>
        /// Each path becomes its own photo, in the order given.
        /// </summary>
        public void Add(IEnumerable<string> photos)
        {
            foreach (string photo in photos)
            {
                Add(photo);
            }
        }
    }

    /// <summary>
    /// A child record (CHIL), read like any individual.
    /// </summary>
    [XAlias("CHIL"), XLevel(1)]
    public class Child : Person2
    {
        public Child(_Element node) : base(node)
        {
        }
    }
}
