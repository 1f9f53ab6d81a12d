/*
 * Thing passes a name or element to Records, and Article narrows Thing to name construction.
 */
namespace Galnoria.Thing
{
	using Galnoria.Ontology;

	public class Thing : Records
	{
		public Thing() { }
		public Thing(string name) : base(name) { }
		public Thing(_Element element) : base(element) { }
	}

	/// <summary>
	/// Article declares no element constructor, so it is built only empty or from a name.
	/// </summary>
	public class Article : Thing
	{
		public Article() { }
		public Article(string name) : base(name) { }
	}
}
