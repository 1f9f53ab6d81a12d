/*
 * Contract for displaying a plain message and an error message.
 */
namespace Galnoria.Kernel
{
    public interface IMessage

    {

        #region Methods

        void Show(string message);



        void Error(string error);

        #endregion

    }

}
