/*
 * Absolute and Relative build library Uris of a fixed kind. The relative form taking a System.Uri
 * resolves it as a package part against the root "/".
 */
using System;
using System.IO.Packaging;
using Galnoria;

namespace Galnoria.Object
{
	public class Absolute : Uri
	{
		public Absolute(string source) : base(source, UriKind.Absolute) { }
		public Absolute(string directory, Uri extension) : base(new Uri(directory, UriKind.Absolute), extension) { }
		public Absolute(Directory directory, System.Uri extension) : base(new Uri(directory.String, UriKind.Absolute), new Uri(extension)) { }
	}

	public class Relative : Uri
	{
		public Relative(string source) : base(source, UriKind.Relative) { }
		/// <summary>
		/// For example, "a/b.xml" resolves to "/a/b.xml".
		/// </summary>
		public Relative(System.Uri source) : base(PackUriHelper.ResolvePartUri(new System.Uri("/", UriKind.Relative), source)) { }
		public Relative(Uri uri) : base(uri) { }
	}
}
