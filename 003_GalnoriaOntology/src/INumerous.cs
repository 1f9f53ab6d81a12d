/*
 * Contract for a sequence of values with a current item, its position and flags for first, last
 * and uniqueness.
 */
using System.Collections.Generic;

namespace Galnoria.Ontology
{
    /// <summary>
    /// Numerous
    /// </summary>
    public interface INumerous<Value>
    {
        Value First { get; }

        /// <summary>
        /// BeUnique presumably holds when the sequence has a single value.
        /// </summary>
        bool BeUnique { get; }

        bool BeFirst { get; }

        bool BeLast { get; }

        IEnumerable<Value> Values { get; }

        Value Current { get; }

        int Position { get; }
    }
}
