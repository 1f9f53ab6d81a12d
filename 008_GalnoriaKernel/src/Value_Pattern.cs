/*
 * Template built from the parts "VALUES (" and ") ", the text around an SQL VALUES list.
 */
namespace Galnoria.Kernel
{
    public class Value_Pattern : Template

    {

        #region Constructor

        public Value_Pattern() : 

            base(new Template("VALUES ("), 

                new Template(") "))

        {

        }

        #endregion

    }


}
