namespace Galnoria
{
    /// <summary>
    /// Adds template text before or after the name.
    /// </summary>
    public interface IExtend
    {
        /// <summary>
        /// Prefixe
        /// </summary>
        /// <param name="prefix"></param>
        void Prefixe(Template prefix);

        /// <summary>
        /// Suffixe
        /// </summary>
        /// <param name="suffix"></param>
        void Suffixe(Template suffix);
    }
}
