namespace Galnoria.Skin
{
	/// <summary>
	/// Marker for a skin part placed at a fixed position.
	/// </summary>
	public interface ILocation
	{
	}
}
