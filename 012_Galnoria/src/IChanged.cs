/*
 * Exposes one change event typed by the shared Handler delegate.
 */
namespace Galnoria
{
    public interface IChanged
    {
        event Handlers.Handler Event_Changed;
    }
}
