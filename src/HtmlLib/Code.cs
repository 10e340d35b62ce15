// HtmlLib.Code: writes the HTML of a page (page, tables, rows, cells, spaces, lines) line by
// line into a CommonLib.StringsList; the dashboard builds its yearly synthesis with it.
namespace HtmlLib.Code
{
	using System;
	using CommonLib;

	internal static class Attr
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Attribut HTML ` name="value"`, rien si la valeur est vide.
		/// </summary>
		public static string Get(string _Name, string _Value)
		{
			return string.IsNullOrEmpty(_Value) ? "" : " " + _Name + "=\"" + _Value + "\"";
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Taille de police : un nombre seul est pris en points.
		/// </summary>
		public static string FontSize(string _Size)
		{
			if (string.IsNullOrEmpty(_Size)) return "";
			int n;
			return int.TryParse(_Size, out n) ? n + "pt" : _Size;
		}
	}

	public static class Page
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// En-tête du document jusqu'à l'ouverture du corps. _Margin à faux colle le contenu
		/// aux bords de la fenêtre.
		/// </summary>
		public static void Begin(StringsList _List, string _Title, bool _Margin)
		{
			_List.Lines.Add("<!DOCTYPE html>");
			_List.Lines.Add("<html>");
			_List.Lines.Add("<head>");
			_List.Lines.Add("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
			_List.Lines.Add("<title>" + _Title + "</title>");
			_List.Lines.Add("<style>body { font-family: Tahoma, Arial, sans-serif; font-size: 9pt;" + (_Margin ? "" : " margin: 0px;") + " } table { border-collapse: collapse; }</style>");
			_List.Lines.Add("</head>");
			_List.Lines.Add("<body>");
		}

		//----------------------------------------------------------------------------------------
		public static void End(StringsList _List)
		{
			_List.Lines.Add("</body>");
			_List.Lines.Add("</html>");
		}
	}

	public static class Table
	{
		//----------------------------------------------------------------------------------------
		public static void Begin(StringsList _List, string _Border, string _Width, string _CellPadding, string _CellSpacing)
		{
			_List.Lines.Add("<table" + Attr.Get("border", _Border) + Attr.Get("width", _Width) + Attr.Get("cellpadding", _CellPadding) + Attr.Get("cellspacing", _CellSpacing) + ">");
		}

		//----------------------------------------------------------------------------------------
		public static void End(StringsList _List)
		{
			_List.Lines.Add("</table>");
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Cellule complète : texte, largeur, alignements, fond, taille et couleur de police.
		/// </summary>
		public static void Cell(StringsList _List, string _Text, string _Width, string _Align, string _VAlign, string _BgColor, string _FontSize, string _FontColor)
		{
			string style = "";
			if (!string.IsNullOrEmpty(_FontSize)) style += "font-size:" + Attr.FontSize(_FontSize) + ";";
			if (!string.IsNullOrEmpty(_FontColor)) style += "color:" + _FontColor + ";";
			_List.Lines.Add("<td" + Attr.Get("width", _Width) + Attr.Get("align", _Align) + Attr.Get("valign", _VAlign) + Attr.Get("bgcolor", _BgColor) + Attr.Get("style", style) + ">" + _Text + "</td>");
		}

		public static class Row
		{
			//------------------------------------------------------------------------------------
			public static void Begin(StringsList _List)
			{
				Begin(_List, "");
			}
			public static void Begin(StringsList _List, string _Height)
			{
				_List.Lines.Add("<tr" + Attr.Get("height", _Height) + ">");
			}

			//------------------------------------------------------------------------------------
			public static void End(StringsList _List)
			{
				_List.Lines.Add("</tr>");
			}
		}

		/// <summary>
		/// Colonne de mise en page : une cellule qui contient d'autres éléments.
		/// </summary>
		public static class Column
		{
			//------------------------------------------------------------------------------------
			public static void Begin(StringsList _List, string _Width, string _Align, string _VAlign, string _BgColor, string _Height)
			{
				_List.Lines.Add("<td" + Attr.Get("width", _Width) + Attr.Get("align", _Align) + Attr.Get("valign", _VAlign) + Attr.Get("bgcolor", _BgColor) + Attr.Get("height", _Height) + ">");
			}

			//------------------------------------------------------------------------------------
			public static void End(StringsList _List)
			{
				_List.Lines.Add("</td>");
			}
		}

		public static class td
		{
			//------------------------------------------------------------------------------------
			public static void Begin(StringsList _List, string _Width, string _Align, string _VAlign, string _BgColor)
			{
				_List.Lines.Add("<td" + Attr.Get("width", _Width) + Attr.Get("align", _Align) + Attr.Get("valign", _VAlign) + Attr.Get("bgcolor", _BgColor) + ">");
			}

			//------------------------------------------------------------------------------------
			public static void End(StringsList _List)
			{
				_List.Lines.Add("</td>");
			}
		}
	}

	public static class Space
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Espace vide de la hauteur donnée.
		/// </summary>
		public static void Horizontal(StringsList _List, string _Height)
		{
			_List.Lines.Add("<div style=\"height:" + _Height + ";\"></div>");
		}
	}

	public static class Line
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Trait horizontal de la couleur, la largeur et l'épaisseur données.
		/// </summary>
		public static void Horizontal(StringsList _List, string _Color, string _Width, string _Size)
		{
			_List.Lines.Add("<hr style=\"border:none; height:" + _Size + "; width:" + _Width + "; background-color:" + _Color + "; color:" + _Color + ";\">");
		}
	}
}
