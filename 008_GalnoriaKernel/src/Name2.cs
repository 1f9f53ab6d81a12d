/*
 * String extensions that split a dotted name at its first Statics.Dot separator and strip
 * separator characters.
 */
using System;




namespace Galnoria.Kernel
{
    public static class Name2
    {



        #region Methods

        public static string FirstName(this string name)
        {

            // Writing the separator as D, "aDbDc" gives "bDc"; a name without the separator comes
            // back unchanged, and a null name throws.
            return name.Contains(Statics.Dot) ? name.Substring(

                name.IndexOf(Statics.Dot) + 1) : name;
        }



        public static string FatherName(this string name)
        {

            // With the separator as D, "aDbDc" gives "a", the text before the first separator.
            return name.Contains(Statics.Dot) ? name.Substring(0,

                name.IndexOf(Statics.Dot)) : name;

        }



        public static string Trim(this string brute)

        {

            // An instance method takes precedence over an extension, so brute.Trim() calls
            // string.Trim; this method is reached only as Name2.Trim(brute).
            return brute.Replace(Statics.Dot, Statics.Empty).Replace(Statics.Aigu, Statics.Empty);

        }       

        #endregion

    }

}
