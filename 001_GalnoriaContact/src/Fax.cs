/*
 * Declares Fax as a kind of Phone, passing the pattern unchanged to Phone's constructor.
 */
namespace Galnoria.Contact
{
    public class Fax : Phone
    {
        public Fax(string pattern) : base(pattern)
        {
        }
    }
}
