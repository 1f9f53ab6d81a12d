using Galnoria.Core;
using Galnoria;

namespace Galnoria.Object
{
	// Achieves a composite of the specified source/parts thus is a father item also.
	public abstract class Nexts<father, son> : Multiple<father, son> where father : IConcept where son : IConcept
	{
		/// <summary>
		/// The next property in the chain, supplied by each subclass.
		/// </summary>
		protected abstract property Next { get; }

		private bool Be_With_Sons { get { return _Exist.Exist(this, Sons); } }

		public Nexts(father source) : base(source) { }
	}
}
