using System.Collections.Generic;
using System.Linq;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// A family's parents: a father and mother couple read from one element, joined with the
    /// marriage read from that same element.
    /// </summary>
    public class Parents : Galnoria.Being.Parents
    {
        /// <summary>
        /// Father, mother and marriage are all built from the same node, so one FAM element gives
        /// all three.
        /// </summary>
        public Parents(_Element node) : this(new Galnoria.Object.Couple<Galnoria.Being.Father, Galnoria.Being.Mother, Galnoria.Being.Person>(new Galnoria.Being.Father(node), new Galnoria.Being.Mother(node)), new Marriage(node))
        {
        }

        /// <summary>
        /// The HUSB and WIFE of a FAM record, each resolved from its pointer among the persons, with
        /// the record's MARR, ended by its DIV.
        /// </summary>
        public Parents(_Element node, IEnumerable<Galnoria.Being.Person> persons) : this(new Galnoria.Object.Couple<Galnoria.Being.Father, Galnoria.Being.Mother, Galnoria.Being.Person>(new Galnoria.Being.Person[] { persons.Resolve(node.Local("HUSB")), persons.Resolve(node.Local("WIFE")) }), node.Elements("MARR").Select(marriage => new Marriage(marriage)).FirstOrDefault())
        {
            foreach (_Element divorce in node.Elements("DIV"))
                if (Marriage != null) Marriage.Set(new Divorce(divorce));
        }

        public Parents
            (
                Galnoria.Object.Couple<Galnoria.Being.Father, Galnoria.Being.Mother, Galnoria.Being.Person> couple, 
                Marriage marriage
            ) : base(couple, marriage)
        {
        }
    }
}
