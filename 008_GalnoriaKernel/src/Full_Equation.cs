/*
 * Sealed Equation whose template text is Statics.Full_Name.
 */
namespace Galnoria.Kernel
{
    public sealed class Full_Equation : Equation

    {

        #region Constructor
        public Full_Equation() : base(new Template(Statics.Full_Name))

        {

        }

        #endregion

    }

}
