/*
 * Template whose text is exactly the caller's addition.
 */
namespace Galnoria.Kernel
{
    public class Equation_Suffix2 : Template

    {

        #region Constructor

        public Equation_Suffix2(string addition) : base(addition)

        {

        }

        #endregion

    }


}
