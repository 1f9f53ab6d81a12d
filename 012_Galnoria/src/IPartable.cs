/*
 * Exposes the names of its parts, the parts themselves and the current part.
 */
using System.Collections.Generic;

namespace Galnoria
{
    public interface IPartable <name> where name : IName
    {
        IEnumerable<string> Names { get; }

        Enumeration<name> Parts { get; }

        name Current { get; }

    }
}
