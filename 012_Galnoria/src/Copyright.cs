using System;
using System.Reflection;

namespace Galnoria
{
    /// <summary>
    /// Copyright Class
    /// </summary>
    public class Copyright : String<AssemblyCopyrightAttribute>
    {

        #region Constants

        const string Licence = "Copyright @ Norrilio 2014 ";

        #endregion


        #region Attributes

        System.Reflection.Assembly Assembly { get; set; }

        #endregion
        #region Properties

        public string Text
        {
            // FullName reads "Name, Version=x.y.z.w, Culture=..., PublicKeyToken=...", so index 1
            // after splitting on ',' is " Version=x.y.z.w" and index 1 after splitting that on '='
            // is "x.y.z.w".
            get { return Licence + " Galnoria " + Assembly.FullName.Split(',')[1].Split('=')[1]; }
        }

        #endregion 

        #region Constructors

        /// <summary>
        /// Get default constructor
        /// </summary>
        public Copyright(System.Reflection.Assembly assembly) : base(assembly)
        {
            // Kept so Text can read the full name later.
            Assembly = assembly;
        }

        #endregion
    }
}
