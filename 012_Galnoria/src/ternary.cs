namespace Galnoria
{
    /// <summary>
    /// Three-valued state: unknown, nominal or anti.
    /// </summary>
    public enum ternary
    {
        Unknown,
        Nominal,
        Anti
    }
}
