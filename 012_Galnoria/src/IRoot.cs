/*
 * Disposable base contract: comparison by string or object, plus a string and a type.
 */
using System;

namespace Galnoria
{
    public interface IRoot : IDisposable
    {
        bool Be(string compare);

        bool Be(object compare);

        string String { get; }

        Type Type { get; }

    }
}
