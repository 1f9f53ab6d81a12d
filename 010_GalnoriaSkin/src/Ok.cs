namespace Galnoria.Skin
{
	/// <summary>
	/// Same as Button, with bottom docking, but named "OK": its dialog result closes the form.
	/// </summary>
	public class Ok : Button
	{
		public override Name Name { get { return new Name( "OK" ); } }

		public Ok() { Value.DialogResult = System.Windows.Forms.DialogResult.OK; }
	}
}
