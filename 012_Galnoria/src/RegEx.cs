/*
 * Wraps a compiled, case-insensitive, multiline Regex, and when it is built with input text, its
 * parts are the matches found in that text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Galnoria
{
    public class RegEx : Concept<Regex, _Match>
    {
        const RegexOptions cRegexOptions =
        RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled;

        public RegEx(string stream, string pattern)
            : base(stream, new Regex(pattern, cRegexOptions))
        {
        }
        public RegEx(string pattern)
            : base(new Regex(pattern, cRegexOptions))
        {
        }

        protected override void Default_Parts()
        {
            base.Default_Parts();
            // Matching runs against the name's text only when that name is not in error; otherwise
            // the concept has no match parts.
            if (!Name.Be_Error)
                Add(Value.Matches(Name.String).Cast<Match>().Select(match => new _Match(match)));
        }

        /// <summary>
        /// Gives name with every match removed.
        /// </summary>
        public string Execute(string name)
        {
            return Value.Replace(name, string.Empty);
        }
    }
}
