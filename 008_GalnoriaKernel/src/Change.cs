/*
 * Wraps a value of any type in a Concept keyed by IName, built from the value passed as to.
 */
namespace Galnoria.Kernel
{
    public class Change<item> : Concept<item, IName>
    {

        #region Constructor

        public Change(item to) : base(to) { }

        #endregion

    }

}
