/*
 * Boolean sentence over a set of properties: the constructor parses them with the given parser and
 * adds one complement per property carrying its Have_Value text, and Value is true when any
 * complement equals bool.TrueString.
 */
using System.Linq;
namespace Galnoria
{
    public class CBoolean : Sentence
    {
        /// <summary>
        /// True when one of the tested properties holds a value.
        /// </summary>
        public virtual Boolean Value
        { get { return Complements.Any(complement => (string)complement.Name == bool.TrueString); } }

        public CBoolean(string properties, string parser, verb verb, IConcept concept)
            : base(concept, verb)
        {
            foreach (Property prop in new _Properties(properties, parser, concept).Instances)
                Complement(prop);
        }

        public CBoolean(Subject subject)
            : base(subject)
        {
        }

        private void Complement(Property prop)
        {
            // Complements are added only when the verb is Have, so with any other verb Value stays
            // false.
            if (Verb.Be(verb.Have))
                Complements.Add(new Complement(prop.Have_Value.ToString()));
        }
    }
}
