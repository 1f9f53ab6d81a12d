using Galnoria;
using Galnoria.Being;
using Galnoria.Family;
using Galnoria.Space;
using Galnoria.Time;

namespace Microsoft.FamilyShow {
    ///<summary>Matching object</summary>
    public abstract class Match : Concept<Person2> {
        /// <summary>
        /// The search term is the filter's name.
        /// </summary>
        public Match (Person2 person, string term) : base (term, person) {}
        public abstract bool Matching { get; }

        /// <summary>
        /// True when the term is found in the birth place or in the death place: "Lyon" for "Lyon,
        /// France".
        /// </summary>
        protected bool Place_Match { get { return Value.Birth_Place.Contains (Name) || Value.Death_Place.Contains (Name); }}
        protected bool Birthday_Match { get { return Be_Number && Value.Birth.Date != null && Value.Birthday.Be (Month, Day); }}
        /// <summary>
        /// True when the term is the year of the date.
        /// </summary>
        protected bool Year_Match (Date date) { return Be_Number && date != null && Year.Be (date.Year); }
        /// <summary>
        /// Only a term that is a whole number is tried as a year, a month or a day.
        /// </summary>
        private bool Be_Number { get { return int.TryParse (Name, out int number); }}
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
