using System;
using System.Reflection;

namespace Galnoria
{
    /// <summary>
    /// Application Tilte Class
    /// </summary>
    public class Title : String<AssemblyTitleAttribute>
    {
        #region implementation


        /// <summary>
        /// Get default constructor
        /// </summary>
        public Title(System.Reflection.Assembly assembly)
            : base(assembly)
        { }

        #endregion
    }
}
