/*
 * Abstract pair of Name values whose subclasses supply a nature, a Boolean opposability and
 * Trilean reflexivity, symmetry and transitivity.
 */
using System;
using Galnoria.Kernel;

namespace Galnoria.Object
{
	public abstract class _Relation : Pair<Name>
	{
		#region P r o p e r t i e s

		public abstract nature Nature { get; }
		public abstract Boolean Be_Opposable { get; }
		public abstract Trilean Be_Reflexive { get; }
		public abstract Trilean Be_Symetric { get; }
		public abstract Trilean Be_Transitive { get; }
		#endregion

		#region C o n s t r u c t o r s
		public _Relation(Name first, Name second) : base(first, second) { }
		#endregion
	}
}
