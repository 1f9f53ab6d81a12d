namespace Galnoria.Skin
{
	/// <summary>
	/// Skin part that exposes its Windows Forms control.
	/// </summary>
	public interface IControl : IName
	{
		System.Windows.Forms.Control Control { get; }
	}
}
