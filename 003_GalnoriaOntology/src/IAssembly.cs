/*
 * Contract describing an assembly by the names of its tables, functionals and model, and resolving
 * a name to a Type.
 */
using System;
using System.Collections.Generic;

namespace Galnoria.Ontology
{
    public interface IAssembly
    {
        IEnumerable<IName> Tables { get; }

        IEnumerable<IName> Functionals { get; }

        IName Model { get; }

        Type Select(IName select);
    }
}
