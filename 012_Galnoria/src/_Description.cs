using System;
using System.Reflection;

namespace Galnoria
{
    /// <summary>
    /// Description Class
    /// </summary>
    public class _Description : String<AssemblyDescriptionAttribute>
    {
        #region implementation


        /// <summary>
        /// Get default constructor
        /// </summary>
        public _Description(System.Reflection.Assembly assembly)
            : base(assembly)
        { }

        #endregion
    }
}
