/*
 * Parameter is a named concept over an entity, and its template getter returns a new Equation on
 * each read.
 */
namespace Galnoria.Object
{
	public class Parameter<entity> : Concept<entity, IName>
	{
		public override Template Template { get { return new Equation(); } }

		public Parameter() { }
		public Parameter(string name) : base(name) { }
		public Parameter(entity a) : base(a) { }
		public Parameter(object parameter) : base(parameter) { }
	}
}
