/*
 * Declares Subscription as a kind of Date, passing the source string unchanged to Date's
 * constructor.
 */
using Galnoria.Time;

namespace Galnoria.Contact
{
    public class Subscription : Date
    {
        public Subscription(string source) : base(source)
        {

        }
    }
}
