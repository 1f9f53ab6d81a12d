using System;
using System.Reflection;

namespace Galnoria
{
    /// <summary>
    /// Version Class
    /// </summary>
    public class Version : String<AssemblyFileVersionAttribute>
    {
        #region implementation


        /// <summary>
        /// Get default constructor
        /// </summary>
        public Version(System.Reflection.Assembly assembly)
            : base(assembly)
        { }

        #endregion
    }
}
