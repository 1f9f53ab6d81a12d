/*
 * ISynchronisable gathers many concept interfaces with IDisposable and adds Set_Visibility.
 */
using System;

namespace Galnoria.Core
{
    public interface ISynchronisable : IConcept, IBase, IName, IBe, IRoot, IExtend, IClean, IFile, IRelate, IDisposable
    {
        void Set_Visibility();
    }
}
