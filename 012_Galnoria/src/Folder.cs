/*
 * Wraps a DirectoryInfo as a concept whose parts are the files it directly contains, and builds
 * paths, child folders and File objects under it. Most constructors join path pieces with
 * Path.Combine, while the parameterless constructor and an empty absolute path fall back to
 * My.Documents. The to_create flag creates the folder at once, Re_Set deletes it with its
 * contents, and Save walks the immediate subfolders through their overridable Save(bool).
 * Local_Data and Documents derive from Folder and are rooted at the local application data folder
 * and the personal folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;

namespace Galnoria
{
    public class Directory : OneN<DirectoryInfo, File>
    {
        public override bool Be_Error
        {
            // Judged by _Exist.Exist on the wrapped DirectoryInfo, not by whether the folder is on
            // disk; Exists answers that.
            get { return !_Exist.Exist(this, Value); }
        }

        public bool Exists
        {
            get { return Value.Exists; }
        }

        protected bool Exist(string subDir)
        {
            return new Directory(Value, subDir).Exists;
        }

        protected bool Exist(Directory subDir)
        {
            return subDir.Exists;
        }

        public bool Have(IConcept concept)
        {
            return Have(concept.File);
        }

        bool Have(File file)
        {
            // Matches by Pretty_Name alone, so a file with the same pretty name counts wherever it
            // lives.
            return Parts.Any(part => part.Pretty_Name == file.Pretty_Name);
        }

        public Directory Get(Property property)
        {
            return Get(Statics.Back_Slash + property.String);
        }

        public Directory Get(string name)
        {
            return new Directory(Value, name);
        }

        /// <summary>
        /// Path.Combine joins this folder's full path with the addition; a rooted addition replaces
        /// the folder path entirely.
        /// </summary>
        public string Concat(string addition) { return Path.Combine(Value.FullName, addition); }
        
        public Directory Parent
        {
            get { return new Directory(Value.Parent); }
        }

        public IEnumerable<File> Files
        { get { return Parts; } }

        public IEnumerable<File> Parts
        {
            // Only files directly inside the folder, read again from disk on every enumeration.
            get { return Sources.Select(file => new File(file)); }
        }

        IEnumerable<FileInfo> Sources
        {
            get { return Value.GetFiles(); }
        }

        Directory Application
        {
            get { return new Temp(); }
        }

        public String File(string file, extension extension)
        {
            return (string)File(file).Name + Statics.Dot + extension.ToString();
        }

        public File File(string file)
        {
            return new File(FullSubName(file));
        }
        public File File(Name file)
        {
            return File(file.ToString());
        }

        string FullSubName(string ext)
        {
            return Concat(ext);
        }

        public string Extend(Name name)
        {
            // Uses this folder's own name, not its full path, joined with the name's first part.
            return Extend(String, name.First_Name);
        }

        public string Extend(string name, extension ext)
        {
            return Extend(name) + Statics.Dot + new Extension(ext).String;
        }
        public string Extend(string name, string ext)
        {
            return Path.Combine(name, ext);
        }

        public override string String
        {
            get { return Value.Name; }
        }
        public override Name Full_Name
        {
            get { return Value.FullName; }
        }
        public System.Uri Uri(Name extension)
        {
            // A relative URI built from this folder's own name and the extension text, not from
            // its full path.
            return new System.Uri(Path.Combine(String, extension.ToString()), UriKind.Relative);
        }

        public IEnumerable<Directory> Subs
        {
            get { return Activate.Activator<Directory>(Sub_Dirs); }
        }

        protected IEnumerable<DirectoryInfo> Sub_Dirs
        {
            get { return Value.GetDirectories(); }
        }

        public Directory Sub(string sub)
        {
            // sub is a GetDirectories search pattern, so wildcards work; the first match is
            // wrapped, and with no match the wrapped DirectoryInfo is null.
            return new Directory(Value.GetDirectories(sub).FirstOrDefault());
        }

        public Directory()
            : this(My.Documents.Value, true)
        { }
        public Directory(string name, bool to_create)
            : this(My.Documents.Value, name, to_create)
        { }
        public Directory(DirectoryInfo dir, string name)
            : base(new DirectoryInfo(Path.Combine(dir.FullName, name)))
        {
        }
        public Directory(DirectoryInfo dir, bool to_create)
            : this(dir)
        {
            if (to_create) Create();
        }
        public Directory(DirectoryInfo dir, string name, bool to_create)
            : this(dir, name)
        {
            if (to_create) Create();
        }
        public Directory(Directory dir, string name, bool to_create)
            : this(dir.Value, name, to_create)
        { }
        public Directory(Directory dir, bool to_create)
            : this(dir.Value)
        {
            if (to_create) Create();
        }
        public Directory(Environment.SpecialFolder dir)
            : this(Environment.GetFolderPath(dir))
        {

        }
        public Directory(DirectoryInfo dir)
            : base(dir)
        {

        }
        public Directory(String absolute)
            : base(absolute == String.Empty ? My.Documents.Value : new DirectoryInfo(absolute))
        {
        }
        public Directory(String root, string extension)
            : this(new[] { root, extension })
        {
        }
        public Directory(String app, String root, string extension)
            : this(new[] { app, root, extension })
        {
        }
        public Directory(IEnumerable<IName> instances)
            : this(instances.Select(instance => instance.ToString()).ToArray())
        {
        }
        public Directory(String[] instances)
            : base(new DirectoryInfo(Path.Combine(instances)))
        { }

        public Directory(Directory root, string extension)
            : this(root.Concat(extension))
        { }
        public override void Re_Set()
        {
            // Deletes the folder with all of its files and subfolders; a folder that is not there
            // is left alone.
            if (Exists)
                Value.Delete(true);
        }

        public void Create(Uri uri)
        {
            Create(uri.ToString());
        }

        protected void Create()
        {
            Value.Create();
        }

        public void Create(string path)
        {
            // Creates the parent folder of path, not path itself: for a\b\c only a\b is made,
            // along with any missing ancestors.
            System.IO.Directory.CreateDirectory(Path.GetDirectoryName(path));
        }
        public void Create(Directory dir)
        {
            Create(dir.Value.FullName);
        }

        public void Delete(File file)
        {
            System.IO.File.Delete(file.Full_Name);
        }

        void Move_To()
        {
            Move_To(Value.FullName);
        }
        void Move_To(string name)
        {
            if (!Exist(name)) Create(name);
            Value.MoveTo(Concat(name));
        }
        public override void Clean()
        {
            base.Clean();
            // After the base cleaning, hands Name.Clean the characters invalid in file names and
            // then Statics.Space.
            Name.Clean(Path.GetInvalidFileNameChars());
            Name.Clean(Statics.Space);
        }
        public void Save()
        {
            // Visits only immediate subfolders; the base Save(bool) is empty, so subclasses give
            // it meaning.
            foreach (var sub in Subs) sub.Save(true);
        }
        public virtual void Save(bool in_out)
        { }

        public void Store(IEnumerable<File> files)
        {
            foreach (var file in files) Store(file);
        }

        public void Store(File file)
        {
            // Saves into this folder, overwriting, only when a freshly built Temp directory holds
            // a file with the same pretty name.
            if (Application.Have(file))
                Save(file, true);
        }

        public Directory Remove(Directory dir)
        {
            // Keeps the part of this folder's name before the first occurrence of dir's name and
            // wraps it as a path; for example, name projects and dir name jects give pro.
            return new Directory(String.Remove(String.IndexOf((string)dir.Name)));
        }

        public void Save(File file, bool overwrite)
        {
            file.Save(this, overwrite);
        }
    }

    public class Local_Data : Folder
    {
        public Local_Data()
            : base(local)
        { }

        public Local_Data(string appData, string extension)
            : base(local, appData, extension)
        { }


        static string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
    }

    public class Documents : Folder
    {
        public Documents()
            : base(Environment.SpecialFolder.Personal)
        { }

        public Documents(string subDir)
            : base(Environment.SpecialFolder.Personal, subDir)
        { }
    }
}
