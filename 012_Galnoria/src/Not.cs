/*
 * A Name built either from another name's text plus an initial, or from a bool's text, "True" or
 * "False".
 */
#region


#endregion

namespace Galnoria
{
    public class Not : Name
    {
        #region Constructors

        public Not(Name source, string initial) : base(source.ToString(), initial)
        {
        }

        #endregion

        public Not(bool boole) : base(boole.ToString())
        {
        }
    }
}
