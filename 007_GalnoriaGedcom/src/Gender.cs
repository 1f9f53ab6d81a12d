using System.Xml;

using System.Xml.Serialization;
using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Level-1 SEX record with values "F" or "M".
    /// </summary>
    [XAlias("SEX"), XLevel(1)]
    public class Gender : Galnoria.Being.Gender
    {
        static string female = "F", male = "M";

        private bool Means_Female
        {
            get 
            {
                return Element.Be(female);
            }
        }

        /// <summary>
        /// Read from a SEX line: "F" is female, "M" male, and a missing or other sex neither.
        /// </summary>
        public Gender(_Element node) : base(node != null && node.Value == female ? Galnoria.Being.gender.Female : Galnoria.Being.gender.Male)
        {
            if (node == null || (node.Value != female && node.Value != male)) Position = Statics.Not_Found;
        }

        public Gender(Galnoria.Being.gender gender) : base(gender)
        {
        }

        public Gender(Galnoria.Being.Gender gender) : base(gender.Value) 
        {
        }
    }
}
