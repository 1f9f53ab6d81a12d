/*
 * Marks a link between two Property values as an object relation, passing source and target
 * unchanged to the Link base.
 */
using System;

using Galnoria.Kernel;

namespace Galnoria.Object
{
    public class SonRelation : Link
    {
        #region P r o p e r t i e s
        public override nature Nature
        {
            get
            {
                // Reports Object_Relation, not a son-specific value.
                return nature.Object_Relation;
            }
        }
        #endregion

        #region C o n s t r u c t o r s
        public SonRelation(Property source, Property target) : base(source, target) { }
        #endregion
    }
}
