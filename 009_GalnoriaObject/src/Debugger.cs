/*
 * Debugger is a String concept over DebuggerDisplayAttribute, built from a type.
 */
using System.Diagnostics;
using Galnoria;

namespace Galnoria.Object
{
	public class Debugger : String<DebuggerDisplayAttribute>
	{
		public Debugger(_Type type) : base(type) { }
	}
}
