/*
 * Multiples holds the source nodes as its value and the built Many instances as its first part.
 * After the base re-sourcing, the subclass's Sources are appended to that part.
 */
using Galnoria.Object;
using Galnoria;
using System.Collections.Generic;

namespace Galnoria.Object
{
	public abstract class Multiples<One, Many> : Concept<Objects<One>, Objects<Many>> where One : IConcept where Many : IConcept
	{
		public Multiples(IEnumerable<One> nodes) : base(new Objects<One>(nodes), new Objects<Many>()) { }

		public IEnumerable<Many> Instances { get { return First_Part.Instances; } }

		protected override void Re_Source()
		{
			base.Re_Source();
			First_Part.Add(Sources);
		}

		protected abstract IEnumerable<Many> Sources { get; }
	}
}
