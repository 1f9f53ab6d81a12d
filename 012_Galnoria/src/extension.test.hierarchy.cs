/*
 * Be_Galnoria is true when GetInterface finds an interface named IName on the type, matched by
 * name only.
 */
using System;

namespace Galnoria
{
    public static class _Test
    {
        #region Existence

        public static bool Be_Galnoria(this Type type) => type.GetInterface("IName") != null;

        #endregion
    }
}
