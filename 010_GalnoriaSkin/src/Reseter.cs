/*
 * Context menu listing Add, Remove and Select entries, then the given Reset item, split by
 * separators.
 */
namespace Galnoria.Skin
{
	public class Reseter : Contexter<Reset>
	{
		public Reseter( Reset reset )
		{
			Add( "Add ...", false );
			Add( "Remove ...", false );
			Separate();
			Add( "Select ...", false );
			Add( reset.Value );
			Separate();
		}
	}
}
