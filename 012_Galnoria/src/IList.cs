/*
 * A named item that reports how many entries it holds.
 */
using System.Collections.Generic;

namespace Galnoria
{
    public interface IList : IName
    {
        int Count { get; }
    }
}
