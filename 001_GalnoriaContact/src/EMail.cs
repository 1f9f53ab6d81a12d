/*
 * Declares EMail as a kind of Address whose empty constructor adds nothing of its own.
 */
using Galnoria.Space;

namespace Galnoria.Contact
{
    public class EMail : Address
    {
        public EMail()
        {
            
        }
    }
}
