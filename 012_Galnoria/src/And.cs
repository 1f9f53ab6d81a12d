/*
 * Conjunction sentence: its template joins two operands with " & ", and Value holds when every
 * complement's name equals bool.TrueString, which includes the case of no complements.
 */
using System.Linq;
namespace Galnoria
{
    public class And : CBoolean
    {
        public override Template Template
        {
            get { return new Template("{0} & {1}"); }
        }
        /// <summary>
        /// True when every tested property holds a value.
        /// </summary>
        public override Boolean Value
        { get { return Complements.All(complement => (string)complement.Name == bool.TrueString); } }

        public And(string name, verb verb, IConcept concept)
            : base(name, Statics.And, verb, concept)
        {
        }
    }
}
