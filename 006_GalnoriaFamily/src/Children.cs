/*
 * An enumeration of persons, built from a source element's Child sub-elements or from one person.
 */
using Galnoria.Being;
using Galnoria;
namespace Galnoria.Family 
{
#pragma warning disable //disables warning "Emternal fields declaration"

	public class Children : Enumeration<Person>
	{
		public Children(_Element source)
		: base(source.Elements("Child"))
		{}

		public Children(Person person)
		:base(person)
		{}

	}
}
