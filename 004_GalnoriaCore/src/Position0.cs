/*
 * A Name holding Statics.Position0, or any given position text.
 */
namespace Galnoria.Core
{
    public class Position0 : Name
    {
        public Position0() : base(Statics.Position0)
        {
        }

        public Position0(string pos) : base(pos)
        {
        }
    }
}
