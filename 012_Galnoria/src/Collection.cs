/*
 * Exposes as parts only those members of the subclass's candidate collection that are of the part
 * type; OfType drops all other members, and Parts is recomputed on each read.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Galnoria;


namespace Galnoria
{
    public abstract class Collection<value, collection, part> : OneN<value, part> where collection : IEnumerable
    {
        protected abstract collection Candidates
        {
            get;
        }


        public override IEnumerable<part> Parts
        {
            get
            {
                return this.Candidates.OfType<part>();
            }
        }

        public Collection(value a) : base(a)
        {
        }
    }
}
