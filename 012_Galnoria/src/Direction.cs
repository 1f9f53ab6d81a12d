/*
 * Wraps a direction value, with In used when none is given.
 */
using System.IO.Packaging;

namespace Galnoria
{
    public class Direction : Concept<direction>
    {
        public Direction() : base(direction.In) { }

        public Direction(direction direction) : base(direction) { }
    }
}
