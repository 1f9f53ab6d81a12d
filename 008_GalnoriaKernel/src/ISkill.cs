/*
 * Contract for running by name and then reading a typed result.
 */
namespace Galnoria.Kernel
{
    public interface ISkill<result>
    {

        #region Propoerties

        result Result { get; }

        #endregion



        #region Method

        void Execute(string name);

        #endregion

    }


}
