/*
 * Comma and Semi_Column separators, built from the matching Statics values.
 */
namespace Galnoria.Core
{
    public class Comma : Separator
    {
        public Comma() : base(Statics.Comma)
        {
        }
    }

    public class Semi_Column : Separator
    {
        public Semi_Column() : base(Statics.Semi_Column)
        {
        }
    }
}
