/*
 * An abstract Boolean subtype, Dis, and its concrete Disposer.
 */
using System;

namespace Galnoria.Core
{
    public abstract class Dis : Boolean
    {
        public Dis()
        {
        }
    }

    public class Disposer : Dis
    {
        public void Dispose()
        {
        }
    }
}
