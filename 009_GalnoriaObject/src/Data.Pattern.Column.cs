/*
 * Parenthesised, comma-separated column template; each entry is the first position followed by
 * char(255).
 */
using Galnoria;
using Galnoria.Object;

namespace Galnoria.Object
{
    public class Column_Pattern : Template
    {
        public Column_Pattern() : base(new Template("("), new Body(Statics.Position0 + " char(255)"), new Template(") "), new Separator(Statics.Comma)) {}
    }
}
