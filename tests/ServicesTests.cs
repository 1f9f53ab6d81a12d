using System.IO;
using System.Linq;
using Xunit;

namespace Galnoria.Tests
{
    public class ServicesTests
    {
        static string Folder()
        {
            string path = Path.Combine(Path.GetTempPath(), "galnoria-" + System.Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(path);
            return path;
        }

        [Fact]
        public void Directory_knows_its_sub_folders()
        {
            string path = Folder();
            System.IO.Directory.CreateDirectory(Path.Combine(path, "sub"));
            var directory = new Galnoria.Directory(new DirectoryInfo(path));
            Assert.True(directory.Exists);
            Assert.True(directory.Get("sub").Exists);
            Assert.False(directory.Get("none").Exists);
        }
    }
}
