/*
 * A label showing Assembly.Product's name, 271 by 17 at 143, 0: the topmost of the three labels
 * sharing this x.
 */
namespace Galnoria.Skin
{
	public class Product : Label
	{
		public override Name Name { get { return Assembly.Product.Name; } }

		protected override int Index { get { return 0; } }

		public override Space.Size Size { get { return new Space.Size( 271, 17 ); } }

		public override Object.Position Position { get { return new Object.Position( 143, 0 ); } }
	}
}
