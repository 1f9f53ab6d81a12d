/*
 * An element made from a string, a Name's text or another element.
 */
namespace Galnoria.Object
{
	public class Description : _Element
	{
		public Description(string name) : base(name) { }
		public Description(Name name) : base(name.ToString()) { }
		public Description(_Element element) : base(element) { }
	}
}
