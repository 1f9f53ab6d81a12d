/*
 * Root contract that adds an error flag and a stamp action.
 */
namespace Galnoria
{
    public interface IBe :  IRoot
    {
        bool Be_Error { get; }

        void Stamp();

    }
}
