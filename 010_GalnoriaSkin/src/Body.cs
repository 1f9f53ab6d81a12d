/*
 * Fixes the body container's layout: distance 200, Y 1, index 1 and an 800 by 610 size. Link
 * passes a type on to Taber.
 */
namespace Galnoria.Skin
{
	using System;
	
	using Size = Space.Size;

	public class Body : _Container
	{
		public override int Distance
		{
			get { return 200; }
		}
		
		public override int Y
		{
			get { return 1; }
		}

		protected override int Index
		{
			get { return 1; }
		}

		
		public override Size Size
		{
			get { return new Space.Size( 800, 610 ); }
		}

		public Body() {}

		// Methods :

		public void Link( Type type )
		{
			Taber.Link( type );
		}

	}
}
