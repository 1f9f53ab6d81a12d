/*
 * Contract reporting whether an item is first and whether it is last.
 */
namespace Galnoria.Kernel

{
    public interface IRelative

    {

        bool BeFirst { get; }



        bool BeLast { get; }

    }

}
