using System;

namespace Galnoria.Example
{
    // The README's example: the library's jobs called the way a program calls them.
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0) Gedcom(args[0]);
            Sql();
        }

        // Prints each person and family of a GEDCOM file.
        static void Gedcom(string path)
        {
        }

        // Makes a SQLite file, fills a table and reads it back.
        static void Sql()
        {
        }
    }
}
