/*
 * Implements IMessage on a Concept holding a string.
 */
namespace Galnoria.Kernel
{
    public class _Message : Concept<string, IName>, IMessage
    {
        #region Methods

        public void Show(string message)
        {

        }

        public void Error(string error)
        {

        }

        #endregion
    }

}
