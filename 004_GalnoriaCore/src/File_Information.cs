/*
 * Builds a Name from a directory, a file name and an extension, turning a Name, a DirectoryInfo's
 * full path or an extension value into strings first.
 */
namespace Galnoria.Core
{
  using IO = System.IO;


 public class File_Information : Name
  {

    public File_Information(Name dir, string name, extension extension)
      : base(dir.ToString(), name, extension.ToString()) { }
    public File_Information(IO.DirectoryInfo dir, string name, extension extension)
      : base(dir.FullName, name, extension.ToString()) { }    
    public File_Information(string dir, string name, string extension)
      : base(dir, name, extension) { }
   

  }
}
