/*
 * Contract exposing a set of concept names and a Load operation to fill them.
 */
using System.Collections.Generic;

namespace Galnoria.Ontology
{
    public interface IAsynchronous
    {
        IEnumerable<IName> Concepts { get; }

        void Load();
    }
}
