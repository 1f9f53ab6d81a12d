using System;
using System.Collections.Generic;
using System.Linq;

using Person=Galnoria.Being.Person;
using Object=Galnoria.Object;
using Galnoria.Being;
using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// A FAM record (level 0): parents with their marriage, plus children.
    /// </summary>
    [XAlias("FAM"), XLevel(0)]
    public class Family : Galnoria.Being.Family
    {
        private Galnoria.Being.Parents Parents
        {
            get
            {
                return Value;
            }
        }

        private Enumeration<Galnoria.Being.Person> Children
        {
            get
            {
                return Parts;
            }
        }

        private Header Header
        {
            get
            {
                return Identifier.Header(new Alias(GetType()));
            }
        }

        /// <summary>
        /// A family made in code takes the next identifier of the Id_Template the first time it is
        /// asked.
        /// </summary>
        public Identifier Identifier
        {
            get
            {
                if (string.IsNullOrEmpty((string)Element.Identifier)) Set(new Galnoria.Identifier(new Id_Template().Next()));
                return new Identifier(Element);
            }
        }

        /// <summary>
        /// The FAM record as lines: its header, HUSB and WIFE pointing at the parents' records,
        /// MARR and DIV with their DATE and PLAC, and a CHIL per child.
        /// </summary>
        internal IEnumerable<Line> Record
        {
            get
            {
                yield return Header;
                if (Husband != null) yield return new Line(typeof(Father), Husband.Pointer());
                if (Wife != null) yield return new Line(typeof(Mother), Wife.Pointer());
                Galnoria.Being.Marriage marriage = Parents.Marriage;
                Galnoria.Being.Divorce divorce = Parents.Divorce;
                if (marriage != null) foreach (Line line in Module.Event(typeof(Marriage), marriage.Name, marriage.Start, marriage.Instances.OfType<Space.Place>().FirstOrDefault()?.String))
                    yield return line;
                if (divorce != null) foreach (Line line in Module.Event(typeof(Divorce), divorce.Name, divorce.Value, divorce.Instances.OfType<Space.Place>().FirstOrDefault()?.String))
                    yield return line;
                foreach (Person child in Children) yield return new Line(typeof(Child), child.Pointer());
            }
        }
        
        public Family()
        {
        }

        /// <summary>
        /// Parents and children are both read from the same FAM element.
        /// </summary>
        public Family(_Element node) : this(new Parents(node), new Children(node))
        {
        }

        public Family(Parents parents, Children children) : base(parents, children.Instances)
        {
        }

        /// <summary>
        /// A FAM record whose HUSB, WIFE and CHIL pointers are resolved among the persons given; it
        /// keeps the record's identifier.
        /// </summary>
        public Family(_Element node, IEnumerable<Person> persons) : base(new Parents(node, persons), node.Elements("CHIL").Select(child => persons.Resolve(child)).Where(child => child != null))
        {
            Set(node.Identifier);
        }

        /// <summary>
        /// Hides the base Parent; the person is added to the parents couple.
        /// </summary>
        new public void Parent(Galnoria.Being.Person parent)
        {
            Parents.Add(parent);
        }

        /// <summary>
        /// Hides the base Child; the person is appended to the children list.
        /// </summary>
        new public void Child(Galnoria.Being.Person child)
        {
            Children.Add(child);
        }

        /// <summary>
        /// A sibling is stored as one more child of this family.
        /// </summary>
        public void Sibling(Galnoria.Being.Person sibling)
        {
            Child(sibling);
        }

        /// <summary>
        /// A spouse is stored as one more parent of this family.
        /// </summary>
        public void Spouse(Galnoria.Being.Person spouse)
        {
            Parent(spouse);
        }

    }
}
