/*
 * Anything that has a Subject.
 */
namespace Galnoria
{
    public interface ISemantic
    {
        Subject Subject { get; }
        
    }
}
