/*
 * Well-known property names; Assembly looks up a resource by property.Name.
 */
namespace Galnoria
{
    public enum property
    {
        Name,
        Value,
        Directory,
        Pattern,
        Instances,

        Tag,

        Deriveds,
        Functionals,
        Files,
        Attribute
    }
}
