using Galnoria;
using Galnoria.Being;
using Galnoria.Family;
using Galnoria.Space;
using Galnoria.Time;

namespace Microsoft.FamilyShow {
    ///<summary>Matching object</summary>
    public abstract class Match : Concept<Person2> {
        public Match (Person2 person) : base (person) {}
        public abstract bool Matching { get; }

        /// <summary>
        /// True when the term matches either the birth place or the death place.
        /// </summary>
        protected bool Place_Match { get { return Place.Be (Value.Birth_Date_Place) || Place.Be (Value.Death_Place); }}
        protected bool Birthday_Match { get { return Value.Birthday.Be (Month, Day); }}
        /// <summary>
        /// Year, Month, Day and Place are all built afresh from the same search term on each read,
        /// so one term is tried as each kind.
        /// </summary>
        protected Year Year { get { return new Year (Name); }}
        protected Month Month { get { return new Month (Name); }}
        protected Day Day { get { return new Day (Name); }}
        protected Place Place { get { return new Place (Name); }}
    }
}
