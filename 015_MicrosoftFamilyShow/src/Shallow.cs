/*
 * Matches a person by name as Normal does, or by birth year, death year or age.
 */
using Galnoria.Family;

namespace Microsoft.FamilyShow {
	///<summary>Shallow matching</summary>
	public class Shallow : Match {
		public Shallow (Person2 person, string term) : base (person, term) {}
		/// <summary>
		/// The age test is skipped when Age returns null.
		/// </summary>
		public override bool Matching { get { return new Normal (Value, Name).Matching || Year_Match (((Galnoria.Gedcom.Person2) Value).Birth.Date) || Year_Match (((Galnoria.Gedcom.Person2) Value).Death.First) || Value.Age () != null && Name.Be (Value.Age ()); }}
	}
}
