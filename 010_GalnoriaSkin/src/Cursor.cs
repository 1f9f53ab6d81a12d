/*
 * Wraps a Windows Forms cursor and makes it the current cursor when it is prepared.
 */
namespace Galnoria.Skin
{
	public class Cursor : Concept<System.Windows.Forms.Cursor,IName>
	{
		public Cursor( System.Windows.Forms.Cursor cursor ) : base( cursor ) {}

		protected override void Prepare()
		{
			base.Prepare();
			System.Windows.Forms.Cursor.Current = Value;
		}
	}
}
