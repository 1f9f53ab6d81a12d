/*
 * Wraps a FileInfo and moves the file's contents to and from element trees, streams and text
 * lines. Most members read straight through to the wrapped FileInfo. Each use of Document, Stream,
 * Elements or Sources builds a new Accesser on the full name, so nothing read is kept between
 * calls. Preparing the object hands the method name Load to Execute, and Load adds the file's
 * elements only when the file exists. The Save overloads gather elements, by default the loaded
 * Instances, and Write puts them under one root before a _Writer on the full name takes them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Windows;
using System.Linq;
using File_Info = System.IO.FileInfo;
using File_Dialog = System.Windows.Forms.FileDialog;
using Open_File_Data = Microsoft.Win32.OpenFileDialog;
using Save_File_Data = Microsoft.Win32.SaveFileDialog;
using File = System.IO.File;
using IO_Path = System.IO.Path;
using System.IO.Packaging;
using static System.IO.Packaging.PackUriHelper;
using Data_Formats = System.Windows.DataFormats;

namespace Galnoria
{
    public partial class File : Concept<File_Info, _Element>
	{
		/// <summary>
		/// A File on a path that has not been written yet reports an error until something is saved
		/// there.
		/// </summary>
		public override bool Be_Error { get { return !Exists; } }

		public bool Exists { get { return Value.Exists; } }
		
        /// <summary>
        /// Reads Be_Ok from a new dialog built for this file's name on each access.
        /// </summary>
        private bool Yes { get { return Dialog.Be_Ok; } }



        /// <summary>
        /// A new Accesser is built on every read, so the document is loaded afresh each time.
        /// </summary>
        public XDocument Document { get { return Accesser.XDocument; } }

        /// <summary>
        /// Load feeds these to Add.
        /// </summary>
        private IEnumerable<_Element> Sources { get { return Accesser.Elements(); } }


        /// <summary>
        /// Many.Add(File) uses this to fill a list typed by its item type.
        /// </summary>
        public IEnumerable<_Element> Elements<type>() { return Accesser.Elements<type>(); }


        /// <summary>
        /// Rtf.Load reads RTF from this stream, and Create copies an outside stream into it.
        /// </summary>
        public _Stream Stream { get { return Accesser.Stream; } }

        private Accesser Accesser { get { return new Accesser(Full_Name); } }
		
        /// <summary>
        /// FileInfo gives the extension with its leading dot, e.g. ".Txt"; Get_Mime strips the dot
        /// and lowercases it.
        /// </summary>
        protected virtual string Extension { get { return Value.Extension; } }

        public string Mime { get { return Get_Mime(); } }
		
        /// <summary>
        /// FileInfo.Name includes the extension, e.g. "notes.xml", and Pretty_Name below gives the
        /// same text.
        /// </summary>
        public override Name Name { get { return Value.Name; } }

        /// <summary>
        /// FileInfo.DirectoryName is null for a path at a drive root.
        /// </summary>
        public string Path { get { return Value.DirectoryName; } }

        public override Directory Directory { get { return new Directory(Path); } }

        public string Pretty_Name { get { return Value.Name; } }

        /// <summary>
        /// The absolute path that every reader and writer in this class opens.
        /// </summary>
        public string Full_Name { get { return Value.FullName; } }
	}

    public partial class File
    {
        /// <summary>
        /// The Uri of the full file name.
        /// </summary>
        public Uri Uri() { return new Uri(this); }

        /// <summary>
        /// True builds the part URI from the name extended by the directory, false from the bare
        /// name. PackUriHelper.CreatePartUri accepts only a relative URI.
        /// </summary>
        public System.Uri Uri(bool in_or_out) { return CreatePartUri(in_or_out ? Extended.Value : Relative.Value); }

        private Uri Extended { get { return new Uri(Directory.Extend(Name)); } }

        private Uri Relative { get { return new Uri(Name); } }
    }

    public partial class File
    {
        /// <summary>
        /// A new dialog named after the file is built on every read.
        /// </summary>
        private FDialog<File_Dialog> Dialog { get { return new FDialog<File_Dialog>(Name); } }
        

        public nature Nature { get { return nature.File; } }

        public nature Next { get { return nature.Instance; } }
	}
	
	public partial class File
	{
		public File() : base() { }
		
		public File(string FullName) : base(new File_Info(FullName)) { }

        public File(string FullName, IEnumerable<_Element> elements) : base(new File_Info(FullName), elements) { }

        
        /// <summary>
        /// The extension value is turned into its text, and the string overload does the work.
        /// </summary>
        public File(Directory dir, Name name, @extension @extension) : this(dir, name, @extension.ToString()) { }

        public File(string dir, string name, string @extension) : this(new Directory(dir), name, @extension) { }

        public File(string dir, string name, @extension @extension) : this(new Directory(dir), name, @extension.ToString()) { }

        public File(_Element element) : base(element) { }

        public File(File_Info file) : base(file) { }

        /// <summary>
        /// The name is joined to the directory as given, and no extension is added.
        /// </summary>
        public File(Directory dir, Name name) : base(new File_Info(dir.Concat(name)))
        { }

        /// <summary>
        /// The directory, name and extension are joined by Full_Name's own rule.
        /// </summary>
        public File(Directory dir, Name name, string @extension)
            : base(new File_Info(new Full_Name(dir, name, new Extension(@extension))))
        { }

        /// <summary>
        /// Runs the base preparation first and only then asks for Load, so the elements are added
        /// after the base setup.
        /// </summary>
        protected override void Prepare()
		{
			base.Prepare();
			Execute(method.Load);
		}
		
        public override void Load()
		{
            // An absent file adds nothing.
            if (Exists) Add(Sources);
        }

        protected void Create(Stream stream)
        {
            // Copies the given stream, from its current position, into this file's Stream.
            Stream.Copy(new _Stream(stream));
        }

        /// <summary>
        /// Save with no arguments goes through Execute with the name Write rather than calling
        /// Write directly.
        /// </summary>
        public override void Save() { Execute(method.Write); }

        public void Write()
        {
            // Writes the currently loaded Instances back to this file.
            Write(Instances);
        }

        public void Save(IEnumerable<IName> instances)
        {
            // Each IName gives its Element, in the order supplied.
            Write(instances.Select(instance => instance.Element));
        }

        internal void Save(IEnumerable<_Element> elements)
        {
            Write(elements);
        }

        /// <summary>
        /// One document, under a root named after the file, holds the elements in order.
        /// </summary>
        private void Write(IEnumerable<_Element> elements)
        {
            Write(new _Element(new _Element(Pretty_Name), elements));
        }

        internal void Save<name>(IEnumerable<name> names) where name : IName
        {
            // The cast to IName lets items of the constrained type give their Element.
            Write(names.Select(item => ((IName)item).Element));
        }

        internal void Save(Directory dir, bool overwrite)
        {
            // The copy, of the same name in dir, takes this file's elements.
            File copy = new File(dir.Concat(Pretty_Name));
            // An existing copy is left alone unless overwrite is set.
            if (overwrite || !copy.Exists) copy.Save(Instances);
        }

        public virtual void Save(string fullName)
        {
            // A separate File on fullName does the writing, so this object's own path is not
            // touched.
            new File(fullName).Save(Instances);
        }

        internal void Save(bool overwrite)
        {
            // With overwrite the file is written regardless; otherwise it is written only when it
            // does not exist yet.
            if (overwrite)
            {
                Save(Instances);
            }
            else if (!Exists) Save(Instances);
        }

        /// <summary>
        /// Each call opens its own writer on Full_Name and closes it after the single write.
        /// </summary>
        private void Write(_Element element) { _Writer writer = new _Writer(Full_Name); writer.Write(element); writer.Close(); }

        /// <summary>
        /// The lines go through one writer, which the first line opens and Close closes.
        /// </summary>
        private StreamWriter lines;

        /// <summary>
        /// The first call creates the StreamWriter, which truncates the file; later calls add lines
        /// to that same writer until Close.
        /// </summary>
        protected virtual void Write(Name line) { (lines ?? (lines = new StreamWriter(Full_Name))).WriteLine(line); }

        /// <summary>
        /// Setting lines to null makes the next Write open a new writer, which truncates the file
        /// again.
        /// </summary>
        protected void Close() { lines?.Close(); lines = null; }

        public void Write<type>(_Stream stream)
        {
            // Byte and string content are written only when the file is absent, so an existing
            // file is kept. For Bitmap the stream saves itself whatever the file's state. Any
            // other type argument does nothing.
            if (typeof(type) == typeof(byte[])) if (!Exists) stream.Write_Bytes(Full_Name);
            if (typeof(type) == typeof(string)) if (!Exists) stream.Write_String(Full_Name);
            if (typeof(type) == typeof(Bitmap)) stream.Save();
        }
    }

    public partial class File
    {
        /// <summary>
        /// Passes the enum member's name, e.g. method.Load becomes "Load".
        /// </summary>
        private void Execute(method method) { Execute(method.ToString()); }

        private string Get_Mime()
        {
            // Compared without the dot and in lower case, e.g. ".JPG" becomes "jpg" and maps to
            // image/jpeg; "jpeg" is not among the cases.
            switch (Extension.TrimStart('.').ToLower())
            {
                case "xml": return "text/xml";
                case "jpg": return "image/jpeg";
                case "gif": return "image/gif";
                case "rtf": return "text/richtext";
                case "txt": return "text/plain";
                case "html": return "text/html";
            }
            // An unlisted or missing extension gives an empty string, not null.
            return string.Empty;
        }
		
		/// <summary>
		/// FileInfo.Delete does nothing when the file is already gone.
		/// </summary>
		public void Delete() { Value.Delete(); }
    }
}
