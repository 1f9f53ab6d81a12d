/*
 * Exposes a sequence of entities together with a current one.
 */
using System.Collections.Generic;

namespace Galnoria
{
    public interface IObjects<entity>
    {
        IEnumerable<entity> Instances { get; }

        entity Current { get; }

    }
}
