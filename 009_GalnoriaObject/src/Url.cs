/*
 * A Name holding an address. Uri parses its text again on each read.
 */
using System;

namespace Galnoria.Object
{
	public class Url : Name
	{
		public System.Uri Uri { get { return new System.Uri( ToString() ); } }
		public Url(_Element element) : base(element) { }
		public Url(string address) : base(address) { }
	}
}
