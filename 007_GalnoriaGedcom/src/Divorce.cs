using System.Linq;
using Galnoria.Ontology;
using Xml=System.Xml;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Level-1 DIV event; its name is "Y" at that level.
    /// </summary>
    [XAlias("DIV"), XLevel(1)]
    public class Divorce : Galnoria.Being.Divorce
    {
        public override Galnoria.Name Name
        {
            get
            {
                return new Name("Y", base.Name);
            }
        }

        public Divorce(Galnoria.Time.Date date) : base(date)
        {
        }

        /// <summary>
        /// A DIV line: its DATE and, as the divorce's part, its PLAC.
        /// </summary>
        public Divorce(_Element node) : base(node.Elements("DATE").Select(date => new Date(date)).FirstOrDefault())
        {
            Add(node.Elements("PLAC").Select(place => new Place(place)));
        }
    }
}
