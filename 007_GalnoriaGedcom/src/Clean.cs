/*
 * Matches each character outside printable ASCII, space through tilde, when Line cleans text.
 */
namespace Galnoria.Gedcom
{
    public class Clean : RegEx
    {
        public Clean() : base("[^\\x20-\\x7e]")
        {
        }
    }
}
