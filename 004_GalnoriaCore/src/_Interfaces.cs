/*
 * Contracts for finishing, exposing an _Element, updating, and serializing to a directory and
 * file. Update has the EventHandler shape, so Heart can hook it to a timer tick.
 */
using System;
using System.IO;
using System.Windows;

namespace Galnoria.Core
{
    public interface IFinish { void Finish(); }
    public interface IElement { _Element Element { get; } }
    public interface IRegular { void Update(object sender, EventArgs args); }
    public interface ISerialize
    {
        void Serialize(DirectoryInfo directory, File file);
    }
}
