/*
 * Groups entities under a father, which is the Value, with the instances as its children. _Father
 * makes subclasses supply those children.
 */
using System.Collections.Generic;
using System.Linq;
using Galnoria.Kernel;
using Galnoria.Core;

namespace Galnoria.Object {
	public class _Family<entity> : Multiple<entity, entity>, IFamily<entity> where entity : IConcept {
		public entity Father { get { return Value; } }
		/// <summary>
		/// First() throws InvalidOperationException when there are no instances.
		/// </summary>
		public entity First_Born { get { return Instances.First(); } }
		public _Family(entity source) : base(source) {}
		public _Family(entity source, IEnumerable<entity> ns) : base(source, ns) {}
	}
	public abstract class _Father<entity> : _Family<entity> where entity : IConcept {
		public _Father(entity source) : base(source) {}
		/// <summary>
		/// Subclasses must supply the instances, which the base members then read.
		/// </summary>
		public abstract override IEnumerable<entity> Instances {get;}
	}
}
