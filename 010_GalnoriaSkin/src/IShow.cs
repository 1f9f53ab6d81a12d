namespace Galnoria.Skin
{
	/// <summary>
	/// Marker for a skin part that can be shown.
	/// </summary>
	public interface IShow
	{
	}
}
