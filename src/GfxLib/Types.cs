// GfxLib types shared by the drawing controls: tab position and text alignment.
namespace GfxLib
{
	/// <summary>
	/// Position d'un élément (onglet, légende) par rapport à son support.
	/// </summary>
	public enum TPosition
	{
		Top,
		Bottom,
		Left,
		Right
	}

	/// <summary>
	/// Alignement horizontal d'un texte.
	/// </summary>
	public enum TTextAligment
	{
		Left,
		Center,
		Right
	}
}
