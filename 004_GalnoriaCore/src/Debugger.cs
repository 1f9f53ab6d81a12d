/*
 * Declares Debugger, a String over DebuggerDisplayAttribute, built by handing a _Type straight to
 * the base.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Galnoria.Core
{
    public class Debugger : String<System.Diagnostics.DebuggerDisplayAttribute>
    {
        public Debugger(_Type type) : base(type) { }
    }
}
