using Galnoria.Object;
using System;
using System.Collections.Generic;

using Node =System.Windows.Forms.TreeNode;

namespace Galnoria.Skin
{
    public class _Pull : Concept<Node>
    {
		public override IEnumerable<IName> Instances => Pull();

        public _Pull(Node selected) : base(selected)
		{}

		/// <summary>
		/// Climbs from the selected node to the root, inserting each Tag at the front so the result
		/// reads root first. A node at Level 2 yields three entries. Every Tag must be an IName, or
		/// the cast throws.
		/// </summary>
		private IEnumerable<IName> Pull()
		{
			List<IName> Result = new List<IName>();

			for ( Int32 Rank = Value.Level + 1; Rank > 0; Rank-- )
			{
				Result.Insert( 0, (IName) Value.Tag );
				Set( Value.Parent );
			}
			return Result;
		}
	}
}
