/*
 * A Galnoria.Core.Objects collection of IConcept items, sized by the number given to its base.
 */
namespace Galnoria.Kernel
{
    public class Creations<entity> : Galnoria.Core.Objects<entity> where entity : IConcept
    {

        #region Constructor

        public Creations(int number) : base(number)

        {

        }

        #endregion

    }

}
