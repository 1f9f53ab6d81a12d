/*
 * Contract for collections that accept values one at a time or in batches.
 */
using System.Collections.Generic;

namespace Galnoria.Ontology
{
    public interface IAdd<Value>
    {
        void Add(Value p0);

        void Add(IEnumerable<Value> entities);
    }
}
