/*
 * Registers a System.Drawing Bitmap as a named resource.
 */
namespace Galnoria.Skin
{
	using System.Drawing;

	public class BitMap : Resource<Bitmap>
	{
		public BitMap
			( string name,
			Bitmap value
			)
			:
			base( name, value )
		{}
	}
}
