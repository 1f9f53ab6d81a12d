/*
 * Splits a name into parts with a separator, a semicolon by default, and on Prepare concatenates
 * them in three steps: first, middle and last.
 */
namespace Galnoria.Core
{
    using System.Linq;

    public class Instances : Pattern<Name>
    {
        protected string Between(int pos)
            => Parts.ElementAt(pos).ToString();

        public Instances(Name source) : base(source, new Semi_Column())
        {
        }

        public Instances(Name source, Separator sep) : base(source, sep)
        {
        }

        protected override void Prepare()
        {
            base.Prepare();
            Concat_Instances();
        }

        void Concat_Instances()
        {
            Concat_First();
            Concat_InBetween();
            Concat_Last();
        }

        /// <summary>
        /// Adds parts 1 through Count - 2 with the separator; with four parts, indexes 1 and 2 are
        /// added.
        /// </summary>
        protected virtual void Concat_InBetween()
            => Concat(1, Count - 1, true);

        protected void Concat(int min, int max, bool withSep)
        {
            for (int i = min; i < max; i++)
                Set(Between(i), withSep);
        }

        /// <summary>
        /// Empty here, so only the middle parts are added unless this is overridden.
        /// </summary>
        protected virtual void Concat_First()
        {
        }

        protected virtual void Concat_Last()
        {
        }
    }
}
