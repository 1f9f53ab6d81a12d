/*
 * Contract for reporting whether something is unique and whether it is empty.
 */
namespace Galnoria.Kernel

{
    public interface IAbsolute

    {

        bool BeUnique { get; }



        bool BeEmpty { get; }

    }

}
