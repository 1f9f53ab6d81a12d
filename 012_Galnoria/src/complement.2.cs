/*
 * Kinds of complement, as returned by IComplement.Nature.
 */
namespace Galnoria
{
    public enum complement
    {
        Direct_Object,
        Indirect_Object,
        Space,
        Time,
        Name
    }
}
