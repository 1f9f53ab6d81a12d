/*
 * Two kin kinds, with Son as 0 and Brother as 1.
 */
namespace Galnoria.Kernel

{
    public enum family

    {

        #region Constant

        Son,



        Brother

        #endregion

    }

}
