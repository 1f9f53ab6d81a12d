/*
 * A level-2 DATE line as a date; each constructor leaves the parsing to the base date.
 */
using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("DATE"), XLevel(2)]
    public class Date : Galnoria.Time.Date
    {
        public Date(_Element node) : base(node)
        {
        }

        /// <summary>
        /// Builds a GEDCOM Date from the other date's Value.
        /// </summary>
        public Date(Galnoria.Time.Date date) : base(date.Value) 
        {
        }

        public Date(string date) : base(date)
        {
        }
    }
}
