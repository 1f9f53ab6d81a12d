using Galnoria;
using Galnoria.Object;

namespace Galnoria.Object
{
    public class Column_Pattern : Template
    {
        /// <summary>
        /// Each column is declared char(255), comma-separated, inside parentheses.
        /// </summary>
        public Column_Pattern() : base(new Template("("), new Body(" char(255)" + Statics.Comma), new Template(") ")) {}
    }
}
