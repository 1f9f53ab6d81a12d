/*
 * Base for intervals between two concepts, built on Pair so Start and End read the pair's First
 * and Second. Subclasses decide membership through Be_In and measure Length; Be_Out and the
 * started, ended and error checks derive from that and the pair's state.
 */
namespace Galnoria.Ontology
{
    public abstract class Interval<relative> : Pair<relative>, ISpan<relative> where relative : IConcept
    {
        public abstract bool Be_In(relative compare);

        /// <summary>
        /// The interval counts as an error whenever the base pair is not complete.
        /// </summary>
        public override bool Be_Error { get { return !base.Be_Complete; } }

        /// <summary>
        /// Plain negation of Be_In, so subclasses implement Be_In only.
        /// </summary>
        public bool Be_Out(relative compare) { return !Be_In(compare); }

        /// <summary>
        /// Here only whether the start, or the end, is set; Period also compares it with now.
        /// </summary>
        public virtual bool Be_Started { get { return Have_Left; } }

        /// <summary>
        /// Like Be_Started, only reports whether the right side is set; subclasses may override.
        /// </summary>
        public virtual bool Be_Ended { get { return Have_Right; } }

        public relative Start { get { return base.First; } }

        public relative End { get { return base.Second; } }

        public abstract Integer Length { get; }

        public Interval(relative left, relative right) : base(left, right) { }

        public Interval(relative unique) : base(unique) { }

        public Interval(string filter) : base(filter) { }

        public void Terminate(relative rel)
        {
            // Inserts rel at index 1 of the pair instead of replacing First.
            base.Insert(1, rel);
        }
    }
}
