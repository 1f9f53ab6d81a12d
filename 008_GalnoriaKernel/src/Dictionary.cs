/*
 * A string-keyed table of Action handlers that fills itself during construction through the
 * overridable Set method.
 */
using System;

using System.Collections.Generic;

using System.Diagnostics;



namespace Galnoria.Kernel
{

    [DebuggerDisplay("{Name}({Count})")]

    public class Dictionary<entity> : Dictionary<string, Action<entity>>


    {

        #region Constructor

        public Dictionary() : base()
        {

            // Set runs inside the base constructor. An override therefore runs before the derived
            // constructor body, though after derived field initialisers.
            Initialise();

        }

        #endregion



        #region Set

        private void Initialise()
        {

            Set();

        }



        public virtual void Set() { }

        #endregion

    }

}
