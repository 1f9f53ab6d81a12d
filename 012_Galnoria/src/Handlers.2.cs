/*
 * Declares a delegate for a parameterless action that returns nothing.
 */
namespace Galnoria
{
    public static partial class Handlers
    {
        public delegate void Order();
   }
}
