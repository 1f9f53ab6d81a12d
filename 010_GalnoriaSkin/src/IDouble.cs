namespace Galnoria.Skin
{
	/// <summary>
	/// Marker for a skin part split in two panels.
	/// </summary>
	public interface IDouble
	{
	}
}
