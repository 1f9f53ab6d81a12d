using System;
using System.Reflection;

namespace Galnoria
{
    /// <summary>
    /// Company Class
    /// </summary>
    public class Company : String<AssemblyCompanyAttribute>
    {
        #region implementation


        /// <summary>
        /// Get default constructor
        /// </summary>
        public Company(System.Reflection.Assembly assembly)
            : base(assembly)
        { }

        #endregion
    }
}
