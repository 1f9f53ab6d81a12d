/*
 * Contract with one parameterless Start action.
 */
namespace Galnoria.Kernel

{
    public interface IStart

    {

        void Start();

    }

}
