/*
 * Have answers with Item1 of a Have_Test built over sources. The receiver only serves as the
 * extension target.
 */
#region

using System.Collections.Generic;

#endregion

namespace Galnoria
{
    public static class _Have
    {
        #region Existence

        public static bool Have(this object type, IEnumerable<object> sources) => new Have_Test(sources).Item1;

        #endregion
    }
}
