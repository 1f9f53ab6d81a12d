namespace Galnoria
{
    /// <summary>
    /// Verb whose name is taken from a Not, converted through Name to a string.
    /// </summary>
    public class Opposite : Verb
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="not"></param>
        public Opposite(Not not)
            : base((string)(Name)not)
        { }
    }
}
