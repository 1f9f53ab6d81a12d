/*
 * Relations joins one target concept with its many relations; Target reads the first value, and
 * Finish keeps the base behaviour.
 */
namespace Galnoria.Core
{
    using System.Collections.Generic;

    public class Relations<one, many> : Objects<one, many> where one : IConcept where many : IRelation
    {
        one Target => Value;

        public Relations(one target, IEnumerable<many> manys) : base(target, manys)
        {
        }

        protected override void Finish()
        {
            base.Finish();
        }
    }
}
