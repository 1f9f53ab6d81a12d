/*
 * Contract exposing a typed target entity.
 */
namespace Galnoria.Kernel
{
    public interface ITarget<entity>

    {

        entity Target { get; }

    }

}
