/*
 * Names how many parts something has: one, two, three or many.
 */
namespace Galnoria
{
    public enum cardinality
    {
        Unary,
        Binary,
        Ternary,
        Multiple

    }
}
