/*
 * Declares the event handler signature: a named sender plus its arguments.
 */
namespace Galnoria
{
    public static partial class Handlers
    {
        public delegate void Handler(IName sender , Arguments args);
   }
}
