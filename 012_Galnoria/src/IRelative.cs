/*
 * Compares an entity with an origin, asking whether it ranks above or below it.
 */
using System;

namespace Galnoria
{
    [CLSCompliant(true)]
    public interface IRelative<entity>
    {
        bool Be_Superior(entity origin);

        bool Be_Inferior(entity origin);
    }
}
