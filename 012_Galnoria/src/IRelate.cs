/*
 * Links an item to an owner concept, to a named owner at an index, or to a relation, and can
 * replace a relation.
 */
using System;

namespace Galnoria
{
    [CLSCompliant(true)]
    public interface IRelate
    {
        void Relate(IConcept owner);

        void Relate(IName owner, int i);

        void Relate(IRelation relation);


        /// <summary>
        /// Replace
        /// </summary>
        /// <param name="relation"></param>
        void Replace(IRelation relation);
    }
}
