/*
 * Save operation: sets flags 2050 on its Open_File and runs the native save.
 */
namespace Galnoria.Skin
{
	public class Saver : Operation
	{
		protected override int Flags { get { return 2050; } }
		
		public Saver( _Element element ) : base( element ) {}
		

		public override void Execute()
		{
			NativeMethods.Save( Value );
		}
	}
}
