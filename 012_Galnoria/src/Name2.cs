/*
 * String helpers that split a dotted name at its first dot, strip dots and apostrophes, cut an
 * ending, pluralise through Name, and encode as UTF-16.
 */
#region

using System.Linq;

#endregion

namespace Galnoria
{
    public static class Name2
    {
        #region Tamper

        /// <summary>
        /// Returns the text after the first dot: "a.b.c" gives "b.c". Without a dot, the whole
        /// string.
        /// </summary>
        public static string FirstName(this string name)
            => name.Contains(Statics.Dot) ? name.Substring(name.IndexOf(Statics.Dot) + 1) : name;

        /// <summary>
        /// Returns the text before the first dot: "a.b.c" gives "a".
        /// </summary>
        public static string FatherName(this string name)
            => name.Contains(Statics.Dot) ? name.Substring(0, name.IndexOf(Statics.Dot)) : name;

        public static string Trim(this string brute)
            => brute.Replace(Statics.Dot, Statics.Empty)
                .Replace(Statics.Aigu, Statics.Empty);

        /// <summary>
        /// Drops as many trailing characters as end has, without checking that they match: "Files"
        /// with "s" gives "File".
        /// </summary>
        public static string Without(this string brute, string end)
            => brute.Substring(0, brute.Length - end.Length);

        public static string Plural(this string singular) => new Name(singular).Plural;

        /// <summary>
        /// Encoding.Unicode is UTF-16 little-endian, so each char gives two bytes.
        /// </summary>
        public static byte[] Bytes(this string String)
            => System.Text.Encoding.Unicode.GetBytes(String);

        #endregion
    }
}
