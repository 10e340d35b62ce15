// GfxLib.Draw: text drawing helpers used by owner-drawn lists and grids.
namespace GfxLib
{
	using System.Drawing;
	using System.Drawing.Text;

	public class Draw
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Convertit un alignement de contenu en alignements horizontal et vertical de StringFormat.
		/// </summary>
		public static StringFormat ToStringFormat(ContentAlignment _Alignment, StringTrimming _Trimming)
		{
			StringFormat format = new StringFormat();
			format.Trimming = _Trimming;
			switch (_Alignment)
			{
				case ContentAlignment.TopLeft: case ContentAlignment.MiddleLeft: case ContentAlignment.BottomLeft:
					format.Alignment = StringAlignment.Near; break;
				case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
					format.Alignment = StringAlignment.Center; break;
				default:
					format.Alignment = StringAlignment.Far; break;
			}
			switch (_Alignment)
			{
				case ContentAlignment.TopLeft: case ContentAlignment.TopCenter: case ContentAlignment.TopRight:
					format.LineAlignment = StringAlignment.Near; break;
				case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight:
					format.LineAlignment = StringAlignment.Center; break;
				default:
					format.LineAlignment = StringAlignment.Far; break;
			}
			return format;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Écrit un texte dans un rectangle, précédé de son ombre décalée de _ShadowOffset pixels
		/// (pas d'ombre si le décalage est nul ou la couleur d'ombre transparente).
		/// </summary>
		public static void TextRectWithShadow(Graphics _Graphics, string _Text, Font _Font, Color _Color, Color _ShadowColor, int _ShadowOffset,
			Rectangle _Rect, ContentAlignment _Alignment, TextRenderingHint _TextRenderingHint, StringTrimming _Trimming)
		{
			if (_Text == null) return;
			TextRenderingHint oldHint = _Graphics.TextRenderingHint;
			_Graphics.TextRenderingHint = _TextRenderingHint;
			using (StringFormat format = ToStringFormat(_Alignment, _Trimming))
			{
				if (_ShadowOffset != 0 && _ShadowColor.A != 0)
				{
					Rectangle shadowRect = _Rect;
					shadowRect.Offset(_ShadowOffset, _ShadowOffset);
					using (SolidBrush shadowBrush = new SolidBrush(_ShadowColor))
						_Graphics.DrawString(_Text, _Font, shadowBrush, shadowRect, format);
				}
				using (SolidBrush brush = new SolidBrush(_Color))
					_Graphics.DrawString(_Text, _Font, brush, _Rect, format);
			}
			_Graphics.TextRenderingHint = oldHint;
		}
	}
}
