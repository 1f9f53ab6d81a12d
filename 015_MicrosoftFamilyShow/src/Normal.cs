using Galnoria.Family;

namespace Microsoft.FamilyShow {
	///<summary>Normal matching</summary>
	public class Normal : Match {
		public Normal (Person2 person) : base (person) {}
		/// <summary>
		/// Only the person's name is compared with the search term.
		/// </summary>
		public override bool Matching { get { return Name.Be (Value.Name); }}
	}
}
