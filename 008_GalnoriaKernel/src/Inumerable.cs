/*
 * Contract exposing a sequence of Name objects.
 */
using System.Collections.Generic;




namespace Galnoria.Kernel

{
    public interface Inumerable<Value>

    {

        #region Properties

        IEnumerable<Name> Names { get; }

        #endregion

    }


}
