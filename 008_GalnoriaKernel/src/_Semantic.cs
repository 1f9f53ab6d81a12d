using System;





namespace Galnoria.Kernel

{
    /// <summary>
    /// String constants whose values equal their own identifiers through nameof; for example,
    /// Object holds "Object".
    /// </summary>
    public static class _Semantic

    {

        #region Constant

        internal static string Object = nameof(Object);



        internal static string Name = nameof(Name);



        internal static string Galnoria = nameof(Galnoria);

        #endregion

    }

}
