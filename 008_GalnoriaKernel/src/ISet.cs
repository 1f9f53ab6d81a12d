/*
 * Contract for assigning state from another instance of the same type.
 */
using System.Collections.Generic;




namespace Galnoria.Kernel

{
    public interface ISet<type>

    {

        #region Methods

        void Set(type other);

        #endregion

    }

}
