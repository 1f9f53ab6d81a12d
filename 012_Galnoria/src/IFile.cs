/*
 * Contract for items stored as files: their directory, file and extension, plus loading and
 * saving, either in place or in a given directory.
 */
namespace Galnoria
{
    public interface IFile
    {
        bool To_Create { get; }

        _Element Element { get; }

        Directory Directory { get; }

        File File { get; }

        string Extension { get; }

        void Load();

        void Load(Directory dir);

        void Save();

        void Save(Directory dir);
    }
}
