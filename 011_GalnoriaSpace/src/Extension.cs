/*
 * Extensions are Spaces records, and Fra is the one France.Extension returns.
 */
namespace Galnoria.Space
{
    public class Extension : Spaces
    {
        #region Constructors
        public Extension() { }
        #endregion
    }

    public class Fra : Extension
    {
        #region Constructors
        public Fra() { }
        #endregion
    }
}
