using Galnoria.Being;
using System.Collections.Generic;
using System.Linq;

namespace Galnoria.Family
{
#pragma warning disable

	/// <summary>
	/// People with filters for men, women and children, linking each person to the families they
	/// are a parent in.
	/// </summary>
	public class Persons : Enumeration<Person>
	{
	    public IEnumerable<Person> Men
		{get {return Static.Men(Instances);}}

		public IEnumerable<Person> Women
		{get {return Static.Women(Instances);}}

		public IEnumerable<Person> Children
		{get {return Static.Children(Instances);}}

		/// <summary>
		/// One family per FAM record, its members resolved among these persons; read once.
		/// </summary>
		private IEnumerable<Family> families;

		internal IEnumerable<Family> Families
		{get {return families ?? (families = Element.Elements((string)new Alias(typeof(Family))).Select(family => new Family(family, Instances)).ToList());}}

		public Persons()
		: base()
		{}

		public Persons(File file)
		:base(file)
		{}

		public Persons(IEnumerable<_Element> sources)
		:base(sources)
		{}
		public Persons(IEnumerable<Person> persons)
		:base(persons)
		{}

		/// <summary>
		/// Each INDI record becomes a person of the class that carries the Gedcom and Family members.
		/// </summary>
		protected override void Default_Parts()
		{
			((OneN<_Element, Person>)this).Add(Candidates<Person2>(new Alias(typeof(Person2))));
			// Runs after the default parts are built, so people and candidate families already
			// exist when relating.
			Browse(Relate);
		}

		/// <summary>
		/// Applied to each person in turn; a person is related to a family when they are one of its
		/// parents or children.
		/// </summary>
		private void Relate()
		{
			foreach(Family fam in Families)
				if (Current.Be_Parent(fam) || fam.Children.Contains(Current))
					  Current.Relate(fam);
		}

	}
}
