/*
 * A counted list that raises change events and gives direct access to its first three parts.
 */
using System.Collections.Generic;

namespace Galnoria
{
    public interface IOneN<part> : IList, IChanged
    {
        part First { get; }

        part Second { get; }

        part Third { get; }

    }
}
