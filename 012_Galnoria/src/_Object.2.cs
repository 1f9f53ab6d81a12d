/*
 * Concept over plain object values with IName parts; each constructor forwards to Concept<object>.
 */
using Galnoria;

namespace Galnoria
{
    public class _Object : Concept<object>
    {
        public _Object()
        {
        }


        #region Instanciations

        public _Object(object entity) : base(entity)
        {
        }

        public _Object(string name, object entity) : base(name, entity)
        {
        }
        #endregion
    }
}
