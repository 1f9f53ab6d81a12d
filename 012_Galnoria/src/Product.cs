using System;
using System.Reflection;

namespace Galnoria
{
    /// <summary>
    /// Product Class
    /// </summary>
    public class Product : String<AssemblyProductAttribute>
    {
        #region implementation


        /// <summary>
        /// Get default constructor
        /// </summary>
        public Product(System.Reflection.Assembly assembly)
            : base(assembly)
        { }


        #endregion
    }
}
