/*
 * Lists two interface names, IDisposable and IRelation, as plain enum values.
 */
using System;

namespace Galnoria
{
    public enum IInterface
    {
        IDisposable,
        IRelation
    }
}
