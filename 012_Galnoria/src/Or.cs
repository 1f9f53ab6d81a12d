/*
 * Disjunction sentence: its template joins two operands with " | ", and the inherited Value holds
 * when any complement names bool.TrueString.
 */
namespace Galnoria
{
    public class Or : CBoolean
    {
        public override Template Template
        {
            get { return new Template("{0} | {1}"); }
        }
        public Or(string name, verb verb, IConcept concept)
            : base(name, Statics.Or, verb, concept)
        {
        }
        public Or(Subject subject)
            : base(subject)
        {
        }
    }
}
