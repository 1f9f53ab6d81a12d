using Galnoria.Family;

namespace Microsoft.FamilyShow {
	///<summary>Shallow matching</summary>
	public class Shallow : Match {
		public Shallow (Person2 person) : base (person) {}
		/// <summary>
		/// Casts to the Gedcom person to reach birth and death years; the term may also match the
		/// age.
		/// </summary>
		public override bool Matching { get { return new Normal (Value).Matching || Year.Be (((Galnoria.Gedcom.Person2) Value).Birth) || Year.Be (((Galnoria.Gedcom.Person2) Value).Death) || Name.Be (Value.Age ()); }}
	}
}
