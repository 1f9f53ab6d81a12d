/*
 * Holds IConcept entities in a three-dimensional array with Statics.Dimension elements along each
 * axis. Cells can be looked up by coordinates or by a position string tested with Be.
 */
using System;

using System.Collections.Generic;

using System.Collections;

using System.Linq;



using Galnoria.Core;



namespace Galnoria.Kernel
{
    public class Cube<entity> : Concept<Array, IName> where entity : IConcept
    {

        #region Methods

        public entity Get(string position)

        {

            // OfType skips null cells, and First throws InvalidOperationException when no entity
            // matches the position.
            return Value.OfType<entity>().First(ent => ent.Be(position));

        }

        public entity Get(int x, int y, int z)

        {

            // Coordinates outside 0 to Statics.Dimension minus one throw IndexOutOfRangeException.
            return (entity)Value.GetValue(x, y, z);

        }


        #endregion



        #region Read

        /// <summary>
        /// Each read builds a new _Sons instance.
        /// </summary>
        protected IEnumerable<entity> Instances => new _Sons<entity>().Instances;

        #endregion



        #region Constructors

        /// <summary>
        /// The array's element type is entity, so only entity values can be stored in its cells.
        /// </summary>
        public Cube() : base(Array.CreateInstance(typeof(entity), 

            Statics.Dimension, Statics.Dimension, Statics.Dimension)) { }

        #endregion

    }

}
