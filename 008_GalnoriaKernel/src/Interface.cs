/*
 * Names two interfaces as enum members, with IConcept as 0 and IName as 1.
 */
namespace Galnoria.Kernel

{
    public enum Interface

    {

        #region Constant        

        IConcept,



        IName,        

        #endregion

    }

}
