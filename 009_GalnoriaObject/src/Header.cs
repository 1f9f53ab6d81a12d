/*
 * Header wraps a binary reader and accepts either the library wrapper or a raw BinaryReader.
 */
using System.IO;
using Galnoria;

namespace Galnoria.Object
{
	public class Header : Concept<Binary_Reader, IName>
	{
		protected Binary_Reader Reader { get { return Value; } }

		public Header(Binary_Reader reader) : base(reader) { }
		public Header(BinaryReader reader) : this(new Binary_Reader(reader)) { }
	}
}
