/*
 * Wraps an EventArgs-derived value in a Concept keyed by IName, built from a name string.
 */
using System;





namespace Galnoria.Kernel
{
    public class Argument<entity> : Concept<entity, IName> where entity : EventArgs
    {

        #region Constructor

        public Argument(string name) : base(name) { }

        #endregion      

    }




}
