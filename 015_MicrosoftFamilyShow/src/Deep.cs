/*
 * Widens Shallow matching with place matches and, for numeric terms, birthday matches.
 */
using Galnoria.Family;

namespace Microsoft.FamilyShow {
	///<summary>Deep matching</summary>
	public class Deep : Match {
		public Deep (Person2 person, string term) : base (person, term) {}
		public override bool Matching { get { return new Shallow (Value, Name).Matching || Place_Match || Birthday_Match; }}
	}
}
