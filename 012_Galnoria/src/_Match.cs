/*
 * Wraps a regular-expression match as a concept whose instances are its groups, in group-number
 * order, each wrapped as a Group. Lookups by name return the group with that name, and Value(name)
 * gives its matched text. An unknown or unmatched name gives the unsuccessful group with empty
 * text that .NET returns, instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Galnoria
{
    public class _Match : Concept<Match, Group>
    {
        public override IEnumerable<Group> Instances
        {
            get { return Groups(); }
        }
        public override Group Instance(string name)
        {
            return new Group(base.Value.Groups[name]);
        }
        public string Value(string name)
        {
            return Instance(name).Value.Value;
        }

        IEnumerable<Group> Groups()
        {
            return base.Value.Groups.Cast<System.Text.RegularExpressions.Group>().Select(group => new Group(group));
        }

        public Group Group(string name)
        {
            return new Group(base.Value.Groups[name]);
        }

        public _Match(Match match)
            : base(match)
        {
        }
        public _Match(Match match, CultureInfo culture)
            : base(match, culture)
        {

        }
    }
}
