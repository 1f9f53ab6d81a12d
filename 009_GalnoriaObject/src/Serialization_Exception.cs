/*
 * Wraps a system exception in the library's Exception type.
 */
using Galnoria;

namespace Galnoria.Object
{
	public class Serialization_Exception : Exception
	{
		public Serialization_Exception(global::System.Exception ex) : base(ex) { }
	}
}
