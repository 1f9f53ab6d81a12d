/*
 * A name Pattern whose template joins a shared Type-based prefix template with a shared default
 * template.
 */
namespace Galnoria.Core
{
    public class Pretty_Pattern : Pattern<Name>
    {
        static new Template prefix = new Template(Statics.Type);
        static Template template = new Template();

        public Pretty_Pattern(Name source) : base(source, new Template(prefix, template))
        {
        }
    }
}
