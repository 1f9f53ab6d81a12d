/*
 * Both overloads answer with Item1 of a Be_Test built from the argument. The receiver only enables
 * the this.Exist(x) call style.
 */
#region

using System;

#endregion

namespace Galnoria
{
    public static class _Exist
    {
        #region Existance

        public static bool Exist(this object type, object Object) => new Be_Test(Object).Item1;

        public static bool Exist(this object type, string Object) => new Be_Test(Object).Item1;

        #endregion
    }
}
