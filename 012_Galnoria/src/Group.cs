/*
 * Wraps a regular-expression group as a concept whose instances are its captures, each turned into
 * a Capture name, in capture order.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace Galnoria
{
    public class Group : Concept<System.Text.RegularExpressions.Group, Capture>
    {
        public override System.Collections.Generic.IEnumerable<Capture> Instances
        {
            get { return Value.Captures.Cast<System.Text.RegularExpressions.Capture>().Select(capture => new Capture(capture)); }
        }
        public Group(System.Text.RegularExpressions.Group group)
            : base(group)
        { }
    }
}
