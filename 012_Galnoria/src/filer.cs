/*
 * Managed copy of the Win32 OPENFILENAME structure used by the file dialog. Sequential layout
 * keeps the field order for marshalling, and CharSet.Auto marshals the strings as Unicode on
 * current Windows.
 */
using System;
using System.Runtime.InteropServices;

namespace Galnoria
{
    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto)]
    public struct filer
    {
        /// <summary>
        /// The Win32 call expects this to hold the marshalled size of the struct.
        /// </summary>
        public int structSize;
        public IntPtr owner;
        public IntPtr instance;
        public string filter;
        public string customFilter;
        public int maxCustFilter;
        public int filterIndex;
        public string file;
        public int maxFile;
        public string fileTitle;
        public int maxFileTitle;
        public string initialDir;
        public string title;
        /// <summary>
        /// Holds OpenFileNameFlags bits cast to int.
        /// </summary>
        public int flags;
        public short fileOffset;
        public short fileExtension;
        public string defExt;
        public IntPtr custData;
        public IntPtr hook;
        public string templateName;
    }
}
