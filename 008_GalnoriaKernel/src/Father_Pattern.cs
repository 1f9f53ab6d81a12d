/*
 * Template wrapping an inner Template of Statics.Father_Name, a space and Statics.Name.
 */
namespace Galnoria.Kernel
{
    public class Father_Pattern : Template 

    {

        #region Constructor

        public Father_Pattern() : 

            base(new Template(Statics.Father_Name + Statics.Space + Statics.Name))

        {

        }

        #endregion

    }


}
