/*
 * A Name made of Statics.Position0, Statics.Space and Statics.Position1.
 */
namespace Galnoria.Core
{
    public class Position1 : Name
    {
        public Position1() : base(Statics.Position0 + Statics.Space + Statics.Position1)
        {
        }
    }
}
