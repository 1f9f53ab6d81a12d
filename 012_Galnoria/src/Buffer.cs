namespace Galnoria
{
    using System;
    using System.IO;
    /// <summary>
    /// <para>Extension of the get type using bytes.</para>
    /// </summary>
    public class Buffer : Get<byte[]>
    {
        /// <summary>
        /// <para>Definition of the start bit of type int of the Buffer.</para>
        /// </summary>
        protected int Start { get { return Length.Minimum; } }
        /// <summary>
        /// <para>Definition of the end bit of type int of the Buffer.</para>
        /// </summary>
        protected int End { get { return Length.Maximum; } }
        /// <summary>
        /// <para>Affectation of the value of the first Getter in each element of the source.</para>
        /// </summary>
        public override Word<byte[]> Part { get { return new Word<byte[]>(this.Exist(Reader) ? Reader.ReadBytes(Size) : new byte[Size]); } }
        /// <summary>
        /// <para>Constructor of Buffer.</para>
        /// </summary>
        /// <param name="number">An integer value that represents the length of the buffer.</param>
        public Buffer(int number) : base(new Integer(number)) { }
        /// <summary>
        /// <para>Constructor of Buffer.</para>
        /// </summary>
        /// <param name="number">An Integer object that represents the length of the buffer.</param>
        public Buffer(Integer number) : base(number) { }
        /// <summary>
        /// <para>Constructor of Buffer.</para>
        /// </summary>
        /// <param name="reader">A BinaryReader object.</param>
        /// <param name="start">An integer value.</param>
        /// <param name="end">An integer value.</param>
        public Buffer(BinaryReader reader, int start, int end) : base(reader, new Integer(start, end)) { }
        /// <summary>
        /// <para>Constructor of Buffer.</para>
        /// </summary>
        /// <param name="reader">A BinaryReader object.</param>
        /// <param name="end">An integer value.</param>
        public Buffer(BinaryReader reader, int end) : base(reader, new Integer(0, end)) { }
        /// <summary>
        /// <para>Defines the process of copy.</para>
        /// </summary>
        /// <param name="target">A _Stream object</param>
        public void Copy(_Stream target)
        {
            // Read returns how many bytes it actually placed in Source, and 0 only at the end of
            // the stream, which ends the loop. Writing len rather than Length.Value matters on the
            // last pass. With a chunk of 1024 and 2500 bytes left, the passes copy 1024, 1024 and
            // 452, and the tail of Source that still holds old bytes is not written. Source must
            // hold at least Length.Value bytes or Read throws.
            int len = 0;
            while ((len = Reader.Read(Source, 0, Length.Value)) > 0) target.Stream.Write(Source, 0, len);
        }

    }
}
