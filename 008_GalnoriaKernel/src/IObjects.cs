/*
 * Contract holding an object array of parameters, set from one object or from an array.
 */
namespace Galnoria.Kernel

{
    public interface IObjects

    {

        #region Methods

        object[] Parameters { get; }



        void Set(object parameter);



        void Set(object[] parameters);

        #endregion

    }

}
