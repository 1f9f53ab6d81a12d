/*
 * Extends the being contract with a flag for whether a value is held.
 */
namespace Galnoria
{
    public interface IHave : IBe
    {
        bool Have_Value { get; }


    }
}
