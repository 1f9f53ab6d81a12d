/*
 * Warning codes; Mode uses a code's name as its text in warning mode.
 */
namespace Galnoria
{
    public enum warning
    {
        Already_Known
    }
}
