/*
 * Base for links joining two Property values; each subclass fixes the Nature that labels the pair.
 */
using System;

using Galnoria.Kernel;

namespace Galnoria.Object
{
	public abstract class Link : Pair<Property>
	{
		#region P r o p e r t i e s
		public abstract nature Nature { get; }
		#endregion

		#region C o n s t r u c t o r s
		public Link(Property source, Property target) : base(source, target) { }
		#endregion
	}
}
