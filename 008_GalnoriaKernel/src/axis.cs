/*
 * Three axis names, with x as 0, y as 1 and z as 2.
 */
namespace Galnoria.Kernel

{
    public enum axis

    {

        #region Constant

        x,



        y,



        z

        #endregion

    }

}
