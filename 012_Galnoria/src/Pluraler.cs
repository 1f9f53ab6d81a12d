/*
 * Gives English plural and singular forms of a name by two suffix rules. A final "y" becomes
 * "ies"; otherwise "s" is appended. Singular reverses this: "ies" becomes "y", and otherwise one
 * final "s" is dropped. Its element is built from the plural.
 */
#region

using System;

#endregion

namespace Galnoria
{
    public class Pluraler : OneN<Name, _Type>
    {
        #region Constructors

        public Pluraler(Name name) : base(name)
        {
        }

        public Pluraler(_Type type) : base(type.Name, type)
        {
        }

        #endregion

        #region Properties

        private const string irregular_Singular = "y";

        private const string irregular_Plural = "ies";

        /// <summary>
        /// The literal "y" has the same text as irregular_Singular.
        /// </summary>
        private bool Be_Regular_Singular => !Value.Ends_With("y");

        private bool Be_Regular_Plural => !Value.Ends_With(irregular_Plural);

        private string Result => String;

        #endregion
        #region Accessors

        /// <summary>
        /// "city" ends with "y", so it becomes "cities". "book" goes through Statics.Plural,
        /// "{0}s", and becomes "books".
        /// </summary>
        public string Plural => Be_Regular_Singular ?
            Regular_Plural :
            Irregular_Plural;

        /// <summary>
        /// "cities" ends with "ies", so three characters are removed and "y" is added, giving
        /// "city". "books" loses its final "s".
        /// </summary>
        public string Singular => Be_Regular_Plural ?
            Regular_Singular :
            Irregular_Singular;


        private string Regular_Plural => string.Format(Statics.Plural, Value);

        /// <summary>
        /// Only the final "y" changes, so "yearly" becomes "yearlies".
        /// </summary>
        private string Irregular_Plural => Value.ToString()
            .Remove(Value.ToString().Length - irregular_Singular.Length) + irregular_Plural;

        /// <summary>
        /// Only one final "s" is stripped, so "classs" becomes "class".
        /// </summary>
        private string Regular_Singular => Value.Ends_With(Statics.Plural_Mark) ? Value.ToString()
            .Remove(Value.ToString().Length - Statics.Plural_Mark.Length) : Value.ToString();

        private string Irregular_Singular => Value.ToString()
            .Remove(Value.ToString().Length - irregular_Plural.Length) + irregular_Singular;

        public override _Element Element => new _Element(Plural);

        #endregion
    }
}
