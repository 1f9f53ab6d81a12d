/*
 * Depth levels ordered from shallow through normal to deep, numbered 0 to 2.
 */
namespace Galnoria
{
    public enum manner
    {
        Shallow,
        Normal,
        Deep
    }
}
