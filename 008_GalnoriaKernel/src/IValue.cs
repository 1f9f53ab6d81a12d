/*
 * Contract exposing a typed value through a getter.
 */
namespace Galnoria.Kernel
{
    public interface IValue<entity>

    {

        entity Value { get; }

    }

}
