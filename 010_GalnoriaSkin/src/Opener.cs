/*
 * Open operation: sets flags 0x1000 on its Open_File and runs the native open.
 */
namespace Galnoria.Skin
{
	using System;

	public class Opener : Operation
	{
		protected override int Flags { get { return 0x1000; } }
		
		public Opener( _Element element ) : base( element ) {}

		public override void Execute()
		{
			NativeMethods.Open( Value );
		}
	}
}
