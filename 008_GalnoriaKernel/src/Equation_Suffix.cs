/*
 * Template whose text is just Statics.Name.
 */
namespace Galnoria.Kernel
{
    public class Equation_Suffix : Template

    {

        #region Constructor

        public Equation_Suffix() : base(Statics.Name)

        {

        }

        #endregion

    }


}
