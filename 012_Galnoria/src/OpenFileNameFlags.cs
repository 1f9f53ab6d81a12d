/*
 * Option bits for the Win32 open and save file dialog. With [Flags], values combine by bitwise or,
 * and each value is a distinct power of two.
 */
using System;

namespace Galnoria
{
    /// <summary>
    /// For example, OFN_PATHMUSTEXIST | OFN_FILEMUSTEXIST gives 2048 + 4096 = 6144, and ToString
    /// lists both names for it.
    /// </summary>
    [Flags]
    public enum OpenFileNameFlags
    {
        OFN_READONLY = 1,
        OFN_OVERWRITEPROMPT = 2,
        OFN_HIDEREADONLY = 4,
        OFN_NOCHANGEDIR = 8,
        OFN_SHOWHELP = 16,
        OFN_ENABLEHOOK = 32,
        OFN_ENABLETEMPLATE = 64,
        OFN_ENABLETEMPLATEHANDLE = 128,
        OFN_NOVALIDATE = 256,
        OFN_ALLOWMULTISELECT = 512,
        OFN_EXTENSIONDIFFERENT = 1024,
        OFN_PATHMUSTEXIST = 2048,
        OFN_FILEMUSTEXIST = 4096,
        OFN_CREATEPROMPT = 8192,
        OFN_SHAREAWARE = 16384,
        OFN_NOREADONLYRETURN = 32768,
        OFN_NOTESTFILECREATE = 65536,
        OFN_NONETWORKBUTTON = 131072,
        OFN_NOLONGNAMES = 262144,
        OFN_EXPLORER = 524288,
        OFN_NODEREFERENCELINKS = 1048576,
        OFN_LONGNAMES = 2097152,
        OFN_ENABLEINCLUDENOTIFY = 4194304,
        OFN_ENABLESIZING = 8388608,
        OFN_DONTADDTORECENT = 33554432,
        OFN_FORCESHOWHIDDEN = 268435456
    }
}
