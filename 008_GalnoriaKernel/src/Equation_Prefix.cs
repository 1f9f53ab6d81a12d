/*
 * Template whose text is Statics.Natural_Name followed by Statics.Equal.
 */
namespace Galnoria.Kernel
{
    public class Equation_Prefix : Template

    {

        #region Constructor

        public Equation_Prefix() : 

            base(Statics.Natural_Name + Statics.Equal)

        {

        }

        #endregion

    }


}
