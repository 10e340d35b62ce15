// HtmlLib.Code.Theme: the "WebFlat" look of the dashboard tables (titles, headers, data and
// total cells), written with HtmlLib.Code.Table.
namespace HtmlLib.Code
{
	using CommonLib;

	/// <summary>
	/// Each Style1 method appends finished lines to the list. Only Title.Table.Style1 writes a
	/// whole table, so the caller opens and closes the rows and table around the cell methods.
	/// </summary>
	public static class Theme
	{
		public static class WebFlat
		{
			/// <summary>
			/// These four colours are shared by every WebFlat cell. TitleColor fills the title
			/// band, HeaderColor fills both headers and footer totals, BorderColor draws every
			/// border and DataColor fills data cells.
			/// </summary>
			public const string TitleColor = "#2F5597";
			public const string HeaderColor = "#DDE5F0";
			public const string BorderColor = "#C8D0DC";
			public const string DataColor = "#FFFFFF";

			public static class Title
			{
				public static class Table
				{
					//----------------------------------------------------------------------------
					/// <summary>
					/// Titre de bloc : texte blanc en gras sur un bandeau de couleur.
					/// </summary>
					public static void Style1(StringsList _List, string _Title)
					{
						// The title band is a table of its own, with no border, full width,
						// padding 4 and spacing 0. Its cell size "9" becomes "9pt" through
						// Attr.FontSize, and the text is forced to white.
						Code.Table.Begin(_List, "0", "100%", "4", "0");
						Code.Table.Row.Begin(_List);
						Code.Table.Cell(_List, "<b>" + _Title + "</b>", "", "left", "middle", TitleColor, "9", "#FFFFFF");
						Code.Table.Row.End(_List);
						Code.Table.End(_List);
					}
				}
			}

			public static class Table
			{
				public static class Begin
				{
					//----------------------------------------------------------------------------
					public static void Style1(StringsList _List, string _Width)
					{
						// Only the opening tag is written; Code.Table.End closes it. The width
						// goes in as given, so unlike Attr.Get an empty width still writes
						// width="".
						_List.Lines.Add("<table width=\"" + _Width + "\" cellpadding=\"3\" cellspacing=\"0\" style=\"border:1px solid " + BorderColor + ";\">");
					}
				}

				public static class Cell
				{
					//----------------------------------------------------------------------------
					/// <summary>
					/// Cellule vide sans bordure ni fond.
					/// </summary>
					public static void Transparent(StringsList _List)
					{
						// An empty cell whose inline style removes both border and background, so
						// the row gets a cell but nothing shows in that slot.
						_List.Lines.Add("<td style=\"border:none; background-color:transparent;\"></td>");
					}

					public static class Data
					{
						//------------------------------------------------------------------------
						public static void Style1(StringsList _List, string _Text, string _Align)
						{
							// The empty width is turned into no width attribute at all by
							// Attr.Get.
							Style1(_List, _Text, _Align, "");
						}
						public static void Style1(StringsList _List, string _Text, string _Align, string _Width)
						{
							// Only a bottom border is drawn, so data rows are split by horizontal
							// lines without vertical rules. The font is fixed at 8pt and the cell
							// is vertically centred.
							_List.Lines.Add("<td" + Attr.Get("width", _Width) + Attr.Get("align", _Align) + " valign=\"middle\" bgcolor=\"" + DataColor + "\" style=\"border-bottom:1px solid " + BorderColor + "; font-size:8pt;\">" + _Text + "</td>");
						}
					}

					public static class Header
					{
						//------------------------------------------------------------------------
						public static void Style1(StringsList _List, string _Text, string _Width)
						{
							// The default header size "9" is written as 9pt by Attr.FontSize.
							Style1(_List, _Text, _Width, "9");
						}
						public static void Style1(StringsList _List, string _Text, string _Width, string _FontSize)
						{
							// A bare number such as "10" becomes 10pt, and a size with a unit such
							// as "1em" passes as is. An empty size writes "font-size:;".
							_List.Lines.Add("<td" + Attr.Get("width", _Width) + " align=\"center\" valign=\"middle\" bgcolor=\"" + HeaderColor + "\" style=\"border:1px solid " + BorderColor + "; font-size:" + Attr.FontSize(_FontSize) + ";\"><b>" + _Text + "</b></td>");
						}
					}

					public static class Foot
					{
						public static class Total
						{
							//--------------------------------------------------------------------
							/// <summary>
							/// Cellule de total en pied de tableau, alignée à droite, en gras.
							/// </summary>
							public static void Style1(StringsList _List, string _Text)
							{
								// The trailing &nbsp; keeps a small gap between the right-aligned
								// bold total and the cell's right border.
								_List.Lines.Add("<td align=\"right\" valign=\"middle\" bgcolor=\"" + HeaderColor + "\" style=\"border:1px solid " + BorderColor + "; font-size:9pt;\"><b>" + _Text + "&nbsp;</b></td>");
							}
						}
					}
				}
			}
		}
	}
}
