/*
 * Chooses this concept's value by matching aliases against its parts: during the value step, a
 * part that matches the browsed alias causes that subject to be set, followed by a new instance of
 * iname built from the Source string that the subclass supplies.
 */
using static Galnoria.Handlers;


namespace Galnoria
{
    public abstract class Archetype<iname, iconcept> : Concept<iname, iconcept> where iconcept : IConcept where iname : IName
    {
        protected abstract string Source
        {
            get;
        }


        #region Operations

        #region Valuation

        protected override void Re_Value()
        {
            // The value step: each alias is browsed over all parts, and a later match overrides
            // an earlier one.
            foreach (string name in this.Alias) this.Browse(this.Valute, name);
        }



        private void Valute(IName sender, Arguments argument)
        {
            if (this.Current.Be((string)(Name)argument.Subject))
            {
                this.Set(argument.Subject);
                this.Set(this.Target);
            }
        }

        protected iname Target
        {
            // Each read creates a new instance from Source, so every match sets a separate object.
            get { return Activate.Activator<iname>(this.Source); }
        }
        #endregion
        #endregion



        #region Instanciations

        public Archetype(Enumeration<iconcept> parts) : base(parts)
        {
        }
        #endregion
    }
}
