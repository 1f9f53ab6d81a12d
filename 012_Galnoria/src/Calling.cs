using System.Reflection;


namespace Galnoria
{
    /// <summary>
    /// Calling Assembly Class
    /// </summary>
    class Calling : Assembly
    {

        #region implementation


        /// <summary>
        /// Get default constructor
        /// </summary>
        internal Calling() : base(System.Reflection.Assembly.GetCallingAssembly()) { }

        #endregion

    }
}
