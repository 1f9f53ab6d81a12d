/*
 * Couple holds two concepts and, given one, returns its partner, using Be to test for a match. The
 * three-type form adds typed views of each side and constructors that leave one side at its
 * default.
 */
using System.Collections.Generic;
using Galnoria;

namespace Galnoria.Object
{
	public class Couple<entity> : Pair<entity>, ICouple<entity> where entity : IConcept
	{
		private entity Father { get { return First; } }
		private entity Mother { get { return Second; } }

		/// <summary>
		/// A null first member or a target that doesn't match returns the first member, so an
		/// unrelated target yields Father.
		/// </summary>
		public entity Other(entity target) { return Father != null && Father.Be(target) ? Mother : Father; }

		public Couple(entity first, entity second) : base(first, second) { }
		public Couple(IEnumerable<entity> roots) : base(roots) { }

		public override void Add(entity a) { base.Add(a); }
	}

	public class Couple<entity1, entity2, root> : Couple<root>
		where entity1 : root
		where entity2 : root
		where root : IConcept
	{
		public entity1 First { get { return (entity1)base.First; } }
		public entity2 Second { get { return (entity2)base.Second; } }

		public root Other(root person) { return First != null && First.Be(person) ? (root)Second : (root)First; }

		public Couple(entity1 first) : base(first, default(entity2)) { }
		public Couple(entity2 second) : base(default(entity1), second) { }
		public Couple(entity1 first, entity2 second) : base(first, second) { }
		public Couple(IEnumerable<root> roots) : base(roots) { }
	}
}
