using Galnoria.Family;

namespace Microsoft.FamilyShow {
	///<summary>Normal matching</summary>
	public class Normal : Match {
		public Normal (Person2 person, string term) : base (person, term) {}
		/// <summary>
		/// Only the person's name is compared with the search term, which is found in it: "John" or
		/// "Paul Smith" in "John Paul Smith", "Sophie Bernard" in a name with no middle name.
		/// </summary>
		public override bool Matching { get { return Value.Name.ToString ().Contains (Name); }}
	}
}
