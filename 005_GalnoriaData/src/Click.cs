/*
 * Names the two sides of a click, Left and Right.
 */
namespace Galnoria.Data
{
    public enum click
    {
        Left, Right
    }
}
