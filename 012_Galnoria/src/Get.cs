/*
 * Reads a typed value from a binary reader and keeps it as the first word part, and Byte reads a
 * single byte. Get holds a Binary_Reader as its value. When that reader exists, Default_Parts adds
 * the abstract Part after the base parts, and Source returns the first part's value. Byte also
 * picks a culture from Be_Localised.
 */
using System;
using System.Windows.Markup;

using IO_Stream = System.IO.Stream;
using IO_Binary_Reader = System.IO.BinaryReader;
using System.Security.Principal;
using File_Info = System.IO.FileInfo;
using Form = System.Windows.Forms.Form;
using Field = System.Windows.Documents.TextElement;
using Image = System.Windows.Controls.Image;
using TexBlk = System.Windows.Controls.TextBlock;

namespace Galnoria
{
    /// <summary>
    /// The type parameter named Array is the element type, e.g. byte, not System.Array.
    /// </summary>
    public abstract class Get<Array> : Skill<Binary_Reader, Word<Array>>
    {
        public Get() : base() { }

        public Get(string reader) : base(reader) { }

        public Get(IO_Binary_Reader reader) : base(new Binary_Reader(reader)) { }

        public Get(IO_Binary_Reader reader, Integer length) : base(new Binary_Reader(reader, length)) { }

        public Get(Integer length) : base(new Binary_Reader(length)) { }

        /// <summary>
        /// Builds from a value that is already known instead of from a reader.
        /// </summary>
        public Get(Array array) : base(new Word<Array>(array)) { }

        public abstract Word<Array> Part { get; }

        /// <summary>
        /// Part is read once, after the base parts, when there is a reader; Source then gives that
        /// word.
        /// </summary>
        protected override void Default_Parts() { base.Default_Parts(); if (Exists) Add(Part); }

        public bool Be(int size) { return First_Part.Be(size); }

        public int Size { get { return Value.Size; } }

        protected Integer Length { get { return Value.Length; } }

        protected IO_Binary_Reader Reader { get { return Value.Value; } }

        public Array Source { get { return First_Part.Value; } }
    }

    public class Byte : Get<byte>
    {
        public Byte(string reader) : base(reader) { }

        public Byte(IO_Binary_Reader reader) : base(reader) { }

        protected virtual bool Be_Localised { get { return true; } }

        /// <summary>
        /// Every read of Part consumes one more byte from the reader, so reading it twice moves the
        /// reader on by two bytes.
        /// </summary>
        public override Word<byte> Part { get { return new Word<byte>(Reader.ReadByte()); } }

        protected Culture Culture
        {
            get
            {
                Culture culture;

                // Be_Localised is true here, so Byte itself uses Current, while a subclass that
                // overrides it to false gets Invariant.
                if (!Be_Localised) culture = new Invariant();
                else culture = new Current();

                return culture;
            }
        }
    }
}
