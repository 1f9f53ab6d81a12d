/*
 * An identified item that also exposes its _Element.
 */
namespace Galnoria
{
    public interface IElement : IIdentifier
    {
        _Element Element { get; }
        
    }
}
