/*
 * Shared constants and static strings used across Galnoria: attribute names, punctuation, format
 * patterns built from "{0}"-style positions, pluralising and verb-forming patterns, placeholders
 * and a shared Random. The fields not marked const can be reassigned, and a change then affects
 * every reader.
 */
#region

using System;

#endregion

namespace Galnoria
{
    public static class Statics
    {
        public const string NameSpace = "Galnoria.Settings";

        #region Attributes

        public const string Gui_Task = "guiTask";
        public const string Popup_Task = "drawPopupTask";
        public const string Icon = "icon";
        public const string Id_Ref = "idref";
        public const string Id = "ID";

        #endregion

        #region Control Char

        /// <summary>
        /// Holds a single carriage return character.
        /// </summary>
        public const string Line_Feed = "\r";

        #endregion

        #region RelativeNames

        public static string Empty = string.Empty;
        public static string Default = "default";
        public static string Or = "or";
        public static string And = "and";
        public static string Anonymous = "Anonymous";

        #endregion

        #region Punctuations

        public static string Aigu = "'";
        public static string Tilde = "`";
        public static string Dot = ".";

        #endregion

        #region Punctuations

        public static string Back_Slash = "\\";
        public static char Slash = '/';
        public static string Arobas = "@";
        public static string Semantic = "&";
        public static string Dollar_Sign = "$";
        public static string Comma = ",";
        public static string Semi_Column = ";";
        public static string Underscore = "_";
        public static string All = "*";
        public static string QuestionMark = "?";
        public static string Space = " ";
        public static string Equal = "=";
        public static string Quot = "\"";
        public static char Null_Char = '\0';

        #endregion

        #region Patternation

        public static string Position0 = "{0}";
        public static string Position1 = "{1}";
        public static string Position2 = "{2}";
        public static string Position3 = "{3}";
        /// <summary>
        /// Static initializers run in textual order, so these derived patterns, "{0}{1}" and
        /// "{0}{1}{2}", must stay below the fields they combine. Reassigning Position0 later does
        /// not change them.
        /// </summary>
        public static string Position01 = Position0 + Position1;
        public static string Position012 = Position01 + Position2;

        #endregion

        #region Symbols

        /// <summary>
        /// The HTML entity for é.
        /// </summary>
        public static string cAccent = "&eacute;";
        public static string cE = "e";
        /// <summary>
        /// The backtick-and-count form that the CLR puts on generic type names, as in List`1.
        /// </summary>
        public static string c1 = "`1";
        public static string c2 = "`2";

        #endregion

        #region Principles

        public static string Plural_Mark = "s";
        /// <summary>
        /// "{0}s": formatting it with "book" gives "books".
        /// </summary>
        public static String Plural = Position0 + Plural_Mark;
        /// <summary>
        /// The value IndexOf returns when nothing is found.
        /// </summary>
        public static Int32 Not_Found = -1;
        public static Int32 Dimension = 3;
        public static Int32 Zero = 0;
        public static Int32 One = 1;

        public static string Not_Available = "N/A";

        #endregion

        #region Concatenations

        /// <summary>
        /// "{0} {1} ", and Concat3 is "{0} {1} {2} ". Each leaves a trailing space.
        /// </summary>
        public static string Concat = Position0 + Space + Position1 + Space;
        public static string Concat3 = Concat + Position2 + Space;

        #endregion

        /// <summary>
        /// The platform newline, "\r\n" on Windows.
        /// </summary>
        public static string CrLf = Environment.NewLine;

        #region AttributesNames
        public static string name = "Name";
        public static string value = "Value";
        #endregion

        #region Placeholders
        /// <summary>
        /// Literal brace tokens. Passed as the format to string.Format, they would not act as
        /// positional slots.
        /// </summary>
        public static string Name = "{Name}";
        public static string Type = "{Type}";
        public static string Natural_Name = "{Natural_Name}";
        public static string Full_Name = "{Full_Name}";
        public static string Father_Name = "{Father_Name}";
        public static string Pretty_Name = "{Pretty_Name}";
        #endregion

        public static String Galnoria = "Galnoria";

        public static String Info = " ({0})";

        #region FromActionMethods

        public static String Action = "action";
        /// <summary>
        /// Formatting with "read" gives "readable". Doer and Done add "er" and "ed" in the same
        /// way.
        /// </summary>
        public static String Able = Position0 + "able";
        public static String Doer = Position0 + "er";
        public static String Done = Position0 + "ed";

        /// <summary>
        /// One Random shared by all callers.
        /// </summary>
        public static Random randomer = new Random();
        public static string Be = "Be_";
        /// <summary>
        /// "Be_{0}ed": with "Load" it gives "Be_Loaded".
        /// </summary>
        public static string BeDone = Be + Done;

        #endregion
    }
}
