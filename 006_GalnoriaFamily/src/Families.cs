using Galnoria.Being;
using System.Collections.Generic;
using System.Linq;
namespace Galnoria.Family 
{
#pragma warning disable //disables warning "Emternal fields declaration"

	/// <summary>
	/// Families, with the parents of each one exposed in the same order.
	/// </summary>
	public class Families : Enumeration<Family>
	{
		public IEnumerable<Parents> Parents
		{
			get { return Instances.Select(fam=>fam.Parents);}
		}

		/// <summary>
		/// The families of the persons of the file, so their members are those persons.
		/// </summary>
		public Families(File file)
		: this(new Persons(file).Families)
		{}

		public Families(IEnumerable<Family> families)
 		: base(families)
		{}

		/// <summary>
		/// Keeps every family whose parents match; several families may match.
		/// </summary>
		public void Set(Parents parents)
		{
			foreach(Family fam in Instances)
				if (fam.Parents.Be(parents))
					base.Set(fam);
		}

		public void Set(Person person)
		{

		}




	}
}
