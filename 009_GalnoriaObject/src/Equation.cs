/*
 * Equation builds a Template from a fresh Equation_Prefix and either a default Equation_Suffix or
 * a caller-supplied suffix.
 */
namespace Galnoria.Object
{
    #region Derivative Classes

    public class Equation : Template
    {
        public Equation() : base(new Equation_Prefix(), new Equation_Suffix())
        {
        }
        /// <summary>
        /// The prefix stays fixed; only the suffix varies, and it is handed to the base unchanged.
        /// </summary>
        public Equation(Template suffix) : base(new Equation_Prefix(), suffix)
        {
        }
    }

    #endregion Derivative Classes
}
