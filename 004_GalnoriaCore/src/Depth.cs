/*
 * An Integer subtype built either empty or from a number.
 */
namespace Galnoria.Core
{
    public class Depth : Integer
    {
        public Depth()
        {
        }

        public Depth(int number) : base(number)
        {
        }
    }
}
