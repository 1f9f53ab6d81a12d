/*
 * Anything that exposes an Identifier.
 */
namespace Galnoria
{
    public interface IIdentifier
    {
        Identifier Identifier { get; }
    }
}
