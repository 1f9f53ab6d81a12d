/*
 * A Concept over an entity type with a name part, built from an element.
 */
namespace Galnoria.Core
{
    public class Identity<entity> : Concept<entity, IName>
    {
        public Identity(_Element element) : base(element)
        {
        }
    }
}
