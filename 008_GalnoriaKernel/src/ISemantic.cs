/*
 * Contract exposing a key property, a comparison property, foreign and functional property sets,
 * and lookup of a property by name.
 */
using System;

using System.Collections.Generic;




namespace Galnoria.Kernel

{
    public interface ISemantic

    {

        #region Propoerties

        Property Key { get; }



        Property Comparison { get; }



        IEnumerable<Property> Foreigns { get; }



        IEnumerable<Property> Functionals { get; } 

        #endregion



        #region Methods

        Property Get(string name);

        #endregion

    }

}
