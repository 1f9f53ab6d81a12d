/*
 * Roles a member can take, from key and passive through to component.
 */
namespace Galnoria
{
    public enum state
    {
        Key,
        Passive,
        Functional,
        Changer,
        Source,
        Dependency,
        Component
    }
}
