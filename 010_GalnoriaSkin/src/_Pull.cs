/*
 * Lists the tags of the selected tree node and its ancestors, root first, as the node's instances.
 */
namespace Galnoria.Skin
{
	using System.Collections.Generic;
	
	using TreeNode = System.Windows.Forms.TreeNode;

	public class _Pull : Concept< TreeNode >
	{
		public override IEnumerable< IName > Instances { get { return Pull(); } }

		public _Pull( TreeNode selected ) : base( selected ) {}

		IEnumerable< IName > Pull()
		{
			var node = new List<IName>();

			var at = Value;
			// A node at level 2 loops three times: for itself, its parent and the root. Each tag
			// is inserted at 0, so the root's tag ends up first.
			for( int nr = at.Level + 1; nr > 0; nr-- )
			{
				node.Insert( 0, (IName) at.Tag );

				at = at.Parent;
			}

			return node;
		}
	}
}
