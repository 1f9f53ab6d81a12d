/*
 * Wraps a regular-expression capture as a Name made from its matched text.
 */
using System.Text.RegularExpressions;

namespace Galnoria
{
    public class Capture : Name
    {
        public Capture(System.Text.RegularExpressions.Capture capture)
            : base(capture.Value)
        {
        }
    }
}
