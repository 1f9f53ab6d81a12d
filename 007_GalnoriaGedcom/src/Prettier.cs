
namespace Galnoria.Gedcom
{
    /// <summary>
    /// Template with three positions: "{0} {1} /{2}/", giving e.g. "John Paul /Smith/".
    /// </summary>
    public class Prettier : Galnoria.Template
    {
        public Prettier() : 
            base(Statics.Position0 + Statics.Space + Statics.Position1 + Statics.Space + Statics.Slash + Statics.Position2 + Statics.Slash)
        {
        }
    }
}
