/*
 * Template built from the parts "[" and Statics.Dollar_Sign followed by "+] ".
 */
namespace Galnoria.Kernel
{
    public class SBracket : Template

    {

        #region Constructor

        public SBracket() : 

            base(new Template("["), new Template(Statics.Dollar_Sign + "+] "))

        {

        }

        #endregion

    }

}
