using System;

namespace Galnoria.Ontology
{
    /// <summary>
    /// Interface of a property
    /// </summary>
    public interface IProperty : IName, IBe, IRoot, IDisposable
    {
        /// <summary>
        /// Ordinal position of the property within its owner.
        /// </summary>
        int Position { get; }
    }
}
