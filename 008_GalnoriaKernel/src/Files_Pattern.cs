/*
 * Pattern over a Name, built directly from a source Name.
 */
namespace Galnoria.Kernel
{
    public class Files_Pattern : Pattern<Name>
    {

        #region Constructor

        public Files_Pattern(Name source) : base(source)

        {

        }

        #endregion

    }


}
