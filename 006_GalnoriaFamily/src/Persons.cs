using Galnoria.Being;
using System.Collections.Generic;

namespace Galnoria.Family
{
#pragma warning disable

	/// <summary>
	/// People with filters for men, women and children, linking each person to the families they
	/// are a parent in.
	/// </summary>
	public class Persons : Enumeration<Person>
	{
	    public IEnumerable<Man> Men
		{get {return Static.Men(Instances);}}

		public IEnumerable<Woman> Women
		{get {return Static.Women(Instances);}}

		public IEnumerable<Person> Children
		{get {return Static.Children(Instances);}}

		private IEnumerable<Family> Families
		{get {return Candidates<Family>();}}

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

		protected override void Default_Parts()
		{
			base.Default_Parts();
			// Runs after the default parts are built, so people and candidate families already
			// exist when relating.
			Browse(Relate);
		}

		/// <summary>
		/// Applied to each person in turn; a person is related to a family only when they are one
		/// of its parents.
		/// </summary>
		private void Relate()
		{
			foreach(Family fam in Families)
				if (Current.Be_Parent(fam))
					  Current.Relate(fam);
		}

	}
}
