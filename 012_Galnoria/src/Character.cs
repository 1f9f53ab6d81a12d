namespace Galnoria
{
    using System;
    /// <summary>
    /// <para>Extension of the get type using byte.</para>
    /// </summary>
    public partial class Character : Get<char>
    {
        /// <summary>
        /// <para>Verifies if the character is a vowel.</para>
        /// </summary>
        public bool Be_Vowel { get { return Upper.IndexOfAny(vowels) >= 0; } }
        /// <summary>
        /// <para>Verifies if the character is a consonn.</para>
        /// </summary>
        public bool Be_Consonn { get { return !Be_Vowel; } }
        /// <summary>
        /// <para>Gives the alphabetically spell previous word of type Character.</para>
        /// </summary>
        public Character Previous { get { return new Character((char)((Lower[0] - a + 25) % 26 + a)); } }
        /// <summary>
        /// <para>Gives the alphabetically spell next word of type Character.</para>
        /// </summary>
        public Character Next { get { return new Character((char)((Lower[0] - a + 1) % 26 + a)); } }
        /// <summary>
        /// <para>Colle the lower string of Value.</para>
        /// </summary>
        public string Lower { get { return Source.ToString().ToLowerInvariant(); } }
        /// <summary>
        /// <para>Colle the upper string of Value.</para>
        /// </summary>
        public string Upper{ get { return Source.ToString().ToUpperInvariant(); } }
    }
}
