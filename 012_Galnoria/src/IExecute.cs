/*
 * Runs an action that is chosen by an untyped method argument.
 */
namespace Galnoria
{
    public interface IExecute
    {
        void Execute(object method);
    }
}
