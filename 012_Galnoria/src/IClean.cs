namespace Galnoria
{
    /// <summary>
    /// Removes held content on request.
    /// </summary>
    public interface IClean
    {
        /// <summary>
        /// Clean
        /// </summary>
        void Clean();
    }
}
