/*
 * A named item whose kind of complement is given by Nature.
 */
namespace Galnoria
{
    public interface IComplement : IName
    {
        complement Nature { get; }
        
    }
}
