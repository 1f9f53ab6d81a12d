/*
 * Template whose text is Statics.Natural_Name, then Statics.Equal, then the caller's addition.
 */
namespace Galnoria.Kernel
{
    public class Equation_Prefix2 : Template

    {

        #region Constructor

        public Equation_Prefix2(string addition) : 

            base(Statics.Natural_Name + Statics.Equal + addition)

        {

        }

        #endregion

    }


}
