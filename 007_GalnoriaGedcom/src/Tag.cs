
namespace Galnoria.Gedcom
{
    /// <summary>
    /// A line's tag; one that starts with '@' is treated as a pointer.
    /// </summary>
    public class Tag : Galnoria.Object.Tag
    {
        public bool Be_Pointer
        {
            get
            {
                return Starts_With(Statics.Arobas);
            }
        }

        /// <summary>
        /// A GEDCOM tag also keeps the '@' that marks a pointer.
        /// </summary>
        protected override RegEx Cleaner { get { return new RegEx("[^\\w.@-]"); } }

        private _Match Match(Name name)
        {
            return new Split(name).Instances.Ruben();
        }

        public Tag(Name source) : base(source)
        {
        }

        public Tag(_Match match) : base(match)
        {
        }

        /// <summary>
        /// A tag read from its text has no match to take a group from.
        /// </summary>
        protected override void Default_Parts()
        {
            if (Value != null) base.Default_Parts();
        }

        /// <summary>
        /// Sets level, tag and data from the line's match against the Split pattern.
        /// </summary>
        public void Reach(Name name)
        {
            Set(Match(name));
        }
    }
}
