namespace Galnoria
{
    /// <summary>
    /// Three-valued state: unknown, nominal or anti; None and Real are the other names of Unknown
    /// and Nominal, and Both is nominal and anti.
    /// </summary>
    public enum ternary
    {
        Unknown,
        Nominal,
        Anti,
        Both,
        None = Unknown,
        Real = Nominal
    }
}
