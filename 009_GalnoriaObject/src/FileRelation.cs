/*
 * Marks a link between two Property values as a file relation, passing source and target unchanged
 * to the Link base.
 */
using System;

using Galnoria.Kernel;

namespace Galnoria.Object
{
    public class FileRelation : Link
    {
        #region P r o p e r t i e s
        public override nature Nature
        {
            get
            {
                // Constant for every instance, so no field or constructor argument affects it.
                return nature.File_Relation;
            }
        }
        #endregion

        #region C o n s t r u c t o r s
        public FileRelation(Property source, Property target) : base(source, target) { }
        #endregion
    }
}
