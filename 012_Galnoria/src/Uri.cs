/*
 * Wraps System.Uri as a concept, with Absolute and Relative subclasses forcing the kind. A bare
 * string may be of either kind, two Uris combine by resolving the right one against the left, and
 * a System.Uri passed directly is resolved as a package part URI against the root. Template
 * downloads the text at the address, and Extract copies a stream into a folder named after this
 * Uri.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Net;

namespace Galnoria
{
    public class Uri : Concept<System.Uri, IName>
    {
        public override Template Template
        {
            // Performs a blocking download on every read, and the downloaded text becomes the
            // template's body.
            get { return new Template(new WebClient().DownloadString(Value)); }
        }

        public string Path
        {
            get { return Value.LocalPath; }
        }

        public UriKind Default
        {
            get { return UriKind.RelativeOrAbsolute; }
        }

        public string Trim
        {
            // Drops leading slashes, so /images/a.png becomes images/a.png.
            get { return Value.ToString().TrimStart('/'); }
        }

        public Uri(Name source)
            : this(source.ToString())
        {
        }

        public Uri(File file)
            : this(file.Full_Name)
        {
        }

        /// <summary>
        /// A bare string may be relative or absolute.
        /// </summary>
        public Uri(string source)
            : this(source, UriKind.RelativeOrAbsolute)
        {
        }

        public Uri(string source, UriKind kind)
            : base(new System.Uri(source, kind))
        {
        }

        public Uri(Uri left, Uri right)
            : base(new System.Uri(left.Value, right.Value))
        {
        }

        public Uri(Uri uri)
            : base(uri.Value)
        {
        }

        public Uri(System.Uri source) :
            base(PackUriHelper.ResolvePartUri(new System.Uri("/", UriKind.Relative), source))
        { }

        public void Extract(_Stream source, string directory)
        {
            source.Copy(new Creater(new Directory(directory, Name)));
        }
    }

    public class Absolute : Uri
    {
        public Absolute(string source)
            : base(source, UriKind.Absolute)
        {
        }
        public Absolute(string directory, Uri extension)
            : base(new Uri(directory, UriKind.Absolute), extension)
        {
        }
        public Absolute(Directory directory, System.Uri extension)
            : base(new Uri(directory.String, UriKind.Absolute), new Uri(extension))
        {
        }
    }
    public class Relative : Uri
    {

        public Relative(string source)
            : base(source, UriKind.Relative)
        {
        }
        public Relative(System.Uri uri)
            : base(uri)
        {
        }
        public Relative(Uri uri)
            : base(uri)
        {

        }
    }
}
