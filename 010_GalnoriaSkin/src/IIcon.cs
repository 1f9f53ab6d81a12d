namespace Galnoria.Skin
{
	/// <summary>
	/// Marker for a skin part that carries an icon.
	/// </summary>
	public interface IIcon
	{
	}
}
