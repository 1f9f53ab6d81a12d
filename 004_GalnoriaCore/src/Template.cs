/*
 * Triple_Template builds a three-slot template from the Statics positions, joined by spaces or by
 * a given separator. Empty is a template over an empty string.
 */
namespace Galnoria.Core
{
    public class Triple_Template : Template
    {
        public Triple_Template() : base(Statics.Position0 + Statics.Space + Statics.Position1 + Statics.Space + Statics.Position2)
        {
        }

        public Triple_Template(Separator sep) : base(Statics.Position0 + sep + Statics.Position1 + sep + Statics.Position2)
        {
        }
    }
}

namespace Galnoria.Core
{
    public class Empty : Template
    {
        public Empty() : base(string.Empty)
        {
        }
    }
}
