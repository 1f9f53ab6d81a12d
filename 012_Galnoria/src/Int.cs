namespace Galnoria
{
    using System;
    using System.IO;
    /// <summary>
    /// <para>Extension of the get type using byte.</para>
    /// </summary>
    public class Int : Get<int>
    {
        /// <summary>
        /// <para>Affectation of the value of the first Getter in each element of the source.</para>
        /// </summary>
        public override Word<int> Part { get { return new Word<int>(Reader.ReadInt32()); } }
        /// <summary>
        /// <para>Constructor of Int.</para>
        /// </summary>
        /// <param name="reader">A BinaryReader object.</param>
        public Int(BinaryReader reader) : base(reader) { }
    }
    /// <summary>
    /// <para>A signed integer ranging in value from –32,768 to 32,767.</para>
    /// </summary>
		public class Short : Get<Int16>
		{
    /// <summary>
    /// <para>Affectation of the value of the first Getter in each element of the source.</para>
    /// </summary>
				public override Word<Int16> Part { get { return new Word<Int16>(Reader.ReadInt16()); } }
    /// <summary>
    /// <para>Constructor of Short.</para>
    /// </summary>
    /// <param name="reader">A BinaryReader object.</param>
				public Short(BinaryReader reader) : base(reader) { }
		}
    /// <summary>
    /// <para>An unsigned integer value ranging in value from 0 to 65,535.</para>
    /// </summary>
		public class UShort : Get<ushort>
		{
    /// <summary>
    /// <para>Affectation of the value of the first Getter in each element of the source.</para>
    /// </summary>
				public override Word<ushort> Part { get { return new Word<ushort>(Reader.ReadUInt16()); } }
    /// <summary>
    /// <para>Constructor of UShort.</para>
    /// </summary>
    /// <param name="reader">A BinaryReader object.</param>
				public UShort(BinaryReader reader) : base(reader) { }
		}
}
