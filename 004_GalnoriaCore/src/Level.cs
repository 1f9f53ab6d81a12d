/*
 * An Integer subtype built from a given number.
 */
namespace Galnoria.Core
{
    public class Level : Integer
    {
        public Level(int source) : base(source)
        {
        }
    }
}
