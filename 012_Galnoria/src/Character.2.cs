namespace Galnoria
{
    using System;
    using System.IO;
    /// <summary>
    /// <para>Extension of the get type using byte.</para>
    /// </summary>
    public partial class Character : Get<char>
    {
        /// <summary>
        /// <para>Variables of the class Character.</para>
        /// </summary>
        private static char[] vowels = "A E I O U W Y".Replace(" ", "").ToCharArray();
        /// <summary>
        /// <para>Variables of the class Character.</para>
        /// </summary>
        private static char a = 'a';
        /// <summary>
        /// <para>Affectation of the value of the first Getter in each element of the source.</para>
        /// </summary>
        public override Word<char> Part { get { return new Word<char>(Reader.ReadChar()); } }
        /// <summary>
        /// <para>Constructor of Character.</para>
        /// </summary>
        /// <param name="reader">A BinaryReader object.</param>
        public Character(BinaryReader reader) : base(reader) { }
        /// <summary>
        /// <para>Constructor of Character.</para>
        /// </summary>
        /// <param name="character">A char object.</param>
        public Character(char character) : base(character) { }
    }
}
