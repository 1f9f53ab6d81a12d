namespace Galnoria
{
    using System;
    using System.IO;
    /// <summary>
    /// <para>Extension of the concept of type System.IO.BinaryReader</para>
    /// </summary>
    public class Binary_Reader : Concept<BinaryReader, Integer>
    {
        /// <summary>
        /// <para>Have the second Integer equal to third int.</para>
        /// </summary>
        /// <param name="size">An integer value</param>
        public bool Be(int size) { return Length.Be(size); }
        /// <summary>
        /// <para>Have property of defined Integer.</para>
        /// </summary>
        public Integer Length { get { return First_Part ?? new Integer(0, 1024); } }
        /// <summary>
        /// <para>Have property of defined Integer.</para>
        /// </summary>
        public int Size { get { return Length.Size; } }
        /// <summary>
        /// <para>Extracts a property of type UShort.</para>
        /// </summary>
        public ushort UShort { get { return new Galnoria.UShort(Value).Source; } }
        /// <summary>
        /// <para>Extracts a property of type Short.</para>
        /// </summary>
        public Int16 Short { get { return new Galnoria.Short(Value).Source; } }
        /// <summary>
        /// <para>Extracts a property of type Int.</para>
        /// </summary>
        public Int32 Long { get { return new Int(Value).Source; } }
        /// <summary>
        /// <para>Scans the Binary_Reader in order to read buffers.</para>
        /// </summary>
        public byte[] Bytes(int end, int start) { return new Buffer(Value, start, end).Source; }
        /// <summary>
        /// <para>Scans the Binary_Reader in order to read buffers starting at 0.</para>
        /// </summary>
        public byte[] Bytes(int end) { return new Buffer(Value, end).Source; }
        /// <summary>
        /// <para>Extracts a property of type Character.</para>
        /// </summary>
        public Char Char { get { return new Character(Value).Source; } }
        /// <summary>
        /// <para>Default constructor of Binary_Reader.</para>
        /// </summary>
        public Binary_Reader() { }
        /// <summary>
        /// <para>Constructor of Binary_Reader by assignment of a Name object.</para>
        /// </summary>
        /// <param name="name">A Name object</param>
        public Binary_Reader(Name name) : base(name) { }
        /// <summary>
        /// <para>Constructor of Binary_Reader by assignment of a System.IO.Stream object.</para>
        /// </summary>
        /// <param name="stream">A System.IO.Stream object</param>
        public Binary_Reader(System.IO.Stream stream) : base(new BinaryReader(stream)) { }
        /// <summary>
        /// <para>Constructor of Binary_Reader by assignment of a _Stream object.</para>
        /// </summary>
        /// <param name="stream">A _Stream object</param>
        public Binary_Reader(_Stream stream) : base(new BinaryReader(stream.Stream)) { }
        /// <summary>
        /// <para>Constructor of Binary_Reader by assignment of a BinaryReader object.</para>
        /// </summary>
        /// <param name="reader">A BinaryReader object</param>
        public Binary_Reader(BinaryReader reader) : base(reader) { }
        /// <summary>
        /// <para>Constructor of Binary_Reader by assignment of a BinaryReader object and a Integer object.</para>
        /// </summary>
        /// <param name="reader">A BinaryReader object</param>
        /// <param name="length">Integer object</param>
        public Binary_Reader(BinaryReader reader, Integer length) : base(reader, length) { }
        /// <summary>
        /// <para>Constructor of Binary_Reader by assignment of a int object.</para>
        /// </summary>
        /// <param name="len">A int value</param>
        public Binary_Reader(int len) : base(new Integer(len)) { }
        /// <summary>
        /// <para>Constructor of Binary_Reader by assignment of a Integer object.</para>
        /// </summary>
        /// <param name="length">A Integer object</param>
        public Binary_Reader(Integer length) : base(length) { }
        /// <summary>
        /// <para>Method that reads a portion of the data.</para>
        /// </summary>
        /// <param name="nb">int value that represents the size of the data to read</param>
        /// <param name="size">ushort value that represents the size of one element of the data to read</param>
        public System.Collections.Generic.IEnumerable<byte[]> Segment(int nb, ushort size)
        {
            // The method is an iterator, so nothing is read until the sequence is enumerated, and
            // each step reads from wherever the reader stands at that moment. Segments therefore
            // come back in stream order. Enumerating the same sequence twice reads further data
            // rather than repeating it. When nb is zero or negative nothing is yielded. Near the
            // end of the stream BinaryReader.ReadBytes returns shorter arrays, and empty ones past
            // the end, yet nb arrays are still yielded. Without a reader each array is zero-filled
            // instead.
            for (var j = 0; j < nb; ++j) yield return Bytes(size);
        }
    }
}
