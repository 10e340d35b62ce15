// GfxLib.Images: resizing and testing of images.
namespace GfxLib
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	public class Images
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Réduit ou agrandit une image pour qu'elle tienne dans le rectangle donné en gardant
		/// ses proportions. Null donne null.
		/// </summary>
		public static Image ResizeInRect(Image _Image, int _Width, int _Height)
		{
			if (_Image == null) return null;
			double ratio = Math.Min((double)_Width / _Image.Width, (double)_Height / _Image.Height);
			int width = Math.Max(1, (int)Math.Round(_Image.Width * ratio));
			int height = Math.Max(1, (int)Math.Round(_Image.Height * ratio));
			Bitmap result = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(result))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(_Image, 0, 0, width, height);
			}
			return result;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Vrai si tous les points de l'image sont de la couleur donnée (image vide).
		/// </summary>
		public static bool IsMonochrome(Bitmap _Bitmap, Color _Color)
		{
			int argb = _Color.ToArgb();
			for (int y = 0; y < _Bitmap.Height; y++)
				for (int x = 0; x < _Bitmap.Width; x++)
					if (_Bitmap.GetPixel(x, y).ToArgb() != argb) return false;
			return true;
		}
	}
}
