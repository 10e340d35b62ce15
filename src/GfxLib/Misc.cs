// GfxLib.Misc: text measuring.
namespace GfxLib
{
	using System;
	using System.Drawing;

	public class Misc
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Hauteur en pixels d'un texte écrit dans la police donnée sur une largeur donnée
		/// (retour à la ligne automatique).
		/// </summary>
		public static int GetTextHeight(string _Text, Font _Font, int _Width)
		{
			using (Bitmap bmp = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				SizeF size = g.MeasureString(_Text ?? "", _Font, Math.Max(1, _Width));
				return (int)Math.Ceiling(size.Height);
			}
		}
	}
}
