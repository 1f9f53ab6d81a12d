namespace Galnoria.Skin
{
	/// <summary>
	/// Same as Button, including the "Reset" name and bottom docking.
	/// </summary>
	public class Ok : Button
	{
		public Ok() {}
	}
}
