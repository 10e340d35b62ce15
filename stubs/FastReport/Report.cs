// Stand-in for FastReport (the FastReport.Net report engine, not served on NuGet here). It does
// the engine's work plainly: a Report loads the bands and text/picture objects, data sources
// and parameters of a .frx file (or lays out every registered table as a sheet or a list when it has no
// page), takes its data from RegisterData, fills the [Parameter] and [Source.Column] fields
// in Prepare, and shows, prints or exports the prepared pages (PDF through PDFsharp, JPEG
// image, Excel, text) through the classes of FastReport.Export.
namespace FastReport
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Globalization;
	using System.IO;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using System.Xml;
	using FastReport.Data;
	using FastReport.Export;

	/// <summary>
	/// Objet nommé d'un état.
	/// </summary>
	public class Base
	{
		public string Name { get; set; } = "";
	}

	/// <summary>
	/// Objet placé dans une bande, en pixels à 96 dpi comme dans les fichiers .frx.
	/// </summary>
	public class ReportComponentBase : Base
	{
		public float Left { get; set; }
		public float Top { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
	}

	public class TextObject : ReportComponentBase
	{
		public string Text { get; set; } = "";
		public Font Font { get; set; } = new Font("Arial", 10F);
		public StringAlignment HorzAlign { get; set; } = StringAlignment.Near;
	}

	public class PictureObject : ReportComponentBase
	{
		public string ImageLocation { get; set; } = "";
		public Image Image { get; set; }
	}

	/// <summary>
	/// Bande d'une page : ReportTitleBand, PageHeaderBand, DataBand, PageFooterBand, ...
	/// (le nom de l'élément .frx). Une DataBand est répétée pour chaque ligne de sa source.
	/// </summary>
	public class BandBase : Base
	{
		public string Kind { get; set; } = "DataBand";
		public float Height { get; set; }
		public string DataSourceName { get; set; } = "";
		public List<ReportComponentBase> Objects { get; } = new List<ReportComponentBase>();
	}

	public class ReportPage : Base
	{
		/// <summary>Dimensions et marges en millimètres (A4 par défaut).</summary>
		public float PaperWidth { get; set; } = 210F;
		public float PaperHeight { get; set; } = 297F;
		public float LeftMargin { get; set; } = 10F;
		public float TopMargin { get; set; } = 10F;
		public float RightMargin { get; set; } = 10F;
		public float BottomMargin { get; set; } = 10F;
		public List<BandBase> Bands { get; } = new List<BandBase>();
	}

	/// <summary>
	/// Texte ou image à sa place sur une page préparée, en pixels à 96 dpi.
	/// </summary>
	public class PreparedObject
	{
		public RectangleF Bounds;
		public string Text;
		public Font Font;
		public StringAlignment HorzAlign;
		public Image Image;
	}

	public class PreparedPage
	{
		public SizeF Size;
		public List<PreparedObject> Objects { get; } = new List<PreparedObject>();
	}

	public class Report : Component
	{
		public const float MillimeterToPixel = 96F / 25.4F;

		private readonly List<ReportPage> _Pages = new List<ReportPage>();
		private readonly Dictionary<string, TableDataSource> _DataSources = new Dictionary<string, TableDataSource>(StringComparer.OrdinalIgnoreCase);
		private readonly List<string> _DataSourceOrder = new List<string>();
		private readonly Dictionary<string, object> _Parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private readonly List<PreparedPage> _PreparedPages = new List<PreparedPage>();

		public string FileName { get; private set; } = "";
		public List<ReportPage> Pages { get { return _Pages; } }
		public List<PreparedPage> PreparedPages { get { return _PreparedPages; } }

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Charge un fichier d'état .frx.
		/// </summary>
		public void Load(string _FileName)
		{
			LoadFromString(File.ReadAllText(_FileName));
			FileName = _FileName;
		}

		//----------------------------------------------------------------------------------------
		public void LoadFromString(string _Xml)
		{
			_Pages.Clear();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(_Xml);
			foreach (XmlElement element in doc.GetElementsByTagName("TableDataSource"))
			{
				TableDataSource source = GetOrAddDataSource(Attribute(element, "Name"));
				source.SelectCommand = Attribute(element, "SelectCommand");
			}
			foreach (XmlElement element in doc.GetElementsByTagName("Parameter"))
			{
				string name = Attribute(element, "Name");
				if (name != "" && !_Parameters.ContainsKey(name)) _Parameters[name] = Attribute(element, "Expression").Trim('"');
			}
			foreach (XmlElement pageElement in doc.GetElementsByTagName("ReportPage"))
			{
				ReportPage page = new ReportPage();
				page.Name = Attribute(pageElement, "Name");
				page.PaperWidth = ToFloat(Attribute(pageElement, "PaperWidth"), page.PaperWidth);
				page.PaperHeight = ToFloat(Attribute(pageElement, "PaperHeight"), page.PaperHeight);
				page.LeftMargin = ToFloat(Attribute(pageElement, "LeftMargin"), page.LeftMargin);
				page.TopMargin = ToFloat(Attribute(pageElement, "TopMargin"), page.TopMargin);
				page.RightMargin = ToFloat(Attribute(pageElement, "RightMargin"), page.RightMargin);
				page.BottomMargin = ToFloat(Attribute(pageElement, "BottomMargin"), page.BottomMargin);
				AddBands(page, pageElement);
				_Pages.Add(page);
			}
		}

		//----------------------------------------------------------------------------------------
		// Bandes dans l'ordre du document, les bandes imbriquées à la suite de leur parent.
		private void AddBands(ReportPage _Page, XmlElement _Parent)
		{
			foreach (XmlNode node in _Parent.ChildNodes)
			{
				XmlElement element = node as XmlElement;
				if (element == null || !element.Name.EndsWith("Band")) continue;
				BandBase band = new BandBase();
				band.Kind = element.Name;
				band.Name = Attribute(element, "Name");
				band.Height = ToFloat(Attribute(element, "Height"), 0F);
				band.DataSourceName = Attribute(element, "DataSource");
				foreach (XmlNode child in element.ChildNodes)
				{
					XmlElement objectElement = child as XmlElement;
					if (objectElement == null) continue;
					ReportComponentBase obj = null;
					if (objectElement.Name == "TextObject")
					{
						TextObject text = new TextObject();
						text.Text = Attribute(objectElement, "Text");
						text.Font = ToFont(Attribute(objectElement, "Font"));
						string align = Attribute(objectElement, "HorzAlign");
						text.HorzAlign = align == "Center" ? StringAlignment.Center : align == "Right" ? StringAlignment.Far : StringAlignment.Near;
						obj = text;
					}
					else if (objectElement.Name == "PictureObject")
					{
						PictureObject picture = new PictureObject();
						picture.ImageLocation = Attribute(objectElement, "ImageLocation");
						obj = picture;
					}
					if (obj == null) continue;
					obj.Name = Attribute(objectElement, "Name");
					obj.Left = ToFloat(Attribute(objectElement, "Left"), 0F);
					obj.Top = ToFloat(Attribute(objectElement, "Top"), 0F);
					obj.Width = ToFloat(Attribute(objectElement, "Width"), 0F);
					obj.Height = ToFloat(Attribute(objectElement, "Height"), 0F);
					band.Objects.Add(obj);
				}
				_Page.Bands.Add(band);
				AddBands(_Page, element);
			}
		}

		//----------------------------------------------------------------------------------------
		private static string Attribute(XmlElement _Element, string _Name)
		{
			return _Element.HasAttribute(_Name) ? _Element.GetAttribute(_Name) : "";
		}

		private static float ToFloat(string _Value, float _Default)
		{
			float result;
			return float.TryParse(_Value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : _Default;
		}

		// "Arial, 10pt, style=Bold"
		private static Font ToFont(string _Value)
		{
			if (_Value == "") return new Font("Arial", 10F);
			string[] parts = _Value.Split(',');
			float size = parts.Length > 1 ? ToFloat(parts[1].Trim().Replace("pt", ""), 10F) : 10F;
			FontStyle style = _Value.Contains("Bold") ? FontStyle.Bold : FontStyle.Regular;
			if (_Value.Contains("Italic")) style |= FontStyle.Italic;
			return new Font(parts[0].Trim(), size, style);
		}

		//----------------------------------------------------------------------------------------
		private TableDataSource GetOrAddDataSource(string _Name)
		{
			TableDataSource source;
			if (!_DataSources.TryGetValue(_Name, out source))
			{
				source = new TableDataSource();
				source.Name = _Name;
				_DataSources[_Name] = source;
				_DataSourceOrder.Add(_Name);
			}
			return source;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Source de données déclarée dans l'état ou enregistrée, null si inconnue.
		/// </summary>
		public TableDataSource GetDataSource(string _Name)
		{
			TableDataSource source;
			return _DataSources.TryGetValue(_Name, out source) ? source : null;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Enregistre une table comme source de données de nom _Name.
		/// </summary>
		public void RegisterData(DataTable _Table, string _Name)
		{
			GetOrAddDataSource(_Name).Table = _Table;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Enregistre chaque table du DataSet sous son nom.
		/// </summary>
		public void RegisterData(DataSet _DataSet)
		{
			foreach (DataTable table in _DataSet.Tables) RegisterData(table, table.TableName);
		}

		//----------------------------------------------------------------------------------------
		public void SetParameterValue(string _Name, object _Value)
		{
			_Parameters[_Name] = _Value;
		}

		//----------------------------------------------------------------------------------------
		private object GetParameterValue(string _Name)
		{
			object value;
			return _Parameters.TryGetValue(_Name, out value) ? value : null;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Objet de l'état de ce nom, null si absent.
		/// </summary>
		public Base FindObject(string _Name)
		{
			foreach (ReportPage page in _Pages)
			{
				if (page.Name == _Name) return page;
				foreach (BandBase band in page.Bands)
				{
					if (band.Name == _Name) return band;
					foreach (ReportComponentBase obj in band.Objects) if (obj.Name == _Name) return obj;
				}
			}
			return null;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Page d'un état sans page : le titre, puis pour chaque source de données enregistrée
		/// son nom et ses enregistrements, sans les colonnes de clés (Id, Id_...) ni celles qui
		/// sont vides partout. Une source d'une ligne est une fiche (une ligne "colonne : valeur"
		/// par colonne) ; une source de plusieurs lignes est un tableau (une colonne par colonne)
		/// si elle en a au plus 8, sinon un bloc de cases "colonne : valeur" par enregistrement.
		/// </summary>
		private ReportPage DefaultPage()
		{
			ReportPage page = new ReportPage();
			page.Name = "Page1";
			float width = (page.PaperWidth - page.LeftMargin - page.RightMargin) * MillimeterToPixel;
			const float lineHeight = 16F;

			object title = GetParameterValue("Title") ?? GetParameterValue("ReportName");
			BandBase titleBand = new BandBase { Kind = "ReportTitleBand", Name = "ReportTitle1", Height = 37.8F };
			titleBand.Objects.Add(new TextObject { Name = "Title", Text = title == null ? "" : title.ToString(), Width = width, Height = 24F, Font = new Font("Arial", 12F, FontStyle.Bold) });
			page.Bands.Add(titleBand);

			foreach (string name in _DataSourceOrder)
			{
				DataTable table = _DataSources[name].Table;
				if (table == null || table.Columns.Count == 0) continue;
				List<string> columns = new List<string>();
				foreach (DataColumn column in table.Columns)
				{
					if (column.ColumnName == "Id" || column.ColumnName.StartsWith("Id_")) continue;
					foreach (DataRow row in table.Rows)
						if (ToText(row[column]).Trim() != "") { columns.Add(column.ColumnName); break; }
				}

				BandBase header = new BandBase { Kind = "DataHeaderBand", Name = name + "Header", Height = 22F };
				header.Objects.Add(new TextObject { Text = name, Top = 4F, Width = width, Height = 18F, Font = new Font("Arial", 9F, FontStyle.Bold) });
				page.Bands.Add(header);

				if (table.Rows.Count == 1)
				{
					foreach (string column in columns)
					{
						string rtf = ToText(table.Rows[0][column]);
						if (rtf.StartsWith(@"{\rtf"))
						{
							// Un document RTF (contrat, annexe) : son texte, une bande par paragraphe, haute de ce qu'il occupe.
							// Les caractères hors ASCII fusionnés tels quels ("€", "è"), que le RichTextBox de Mono lit "?", entrent en \uN?.
							using (System.Windows.Forms.RichTextBox box = new System.Windows.Forms.RichTextBox { Rtf = Regex.Replace(rtf, @"[^\x00-\x7F]", m => @"\u" + (short)m.Value[0] + "?") })
								foreach (string paragraph in box.Lines)
								{
									Font font = new Font("Arial", 9F);
									float height = System.Math.Max(lineHeight, System.Windows.Forms.TextRenderer.MeasureText(paragraph, font, new Size((int)width, 0), System.Windows.Forms.TextFormatFlags.WordBreak).Height + 2F);
									BandBase text = new BandBase { Kind = "ChildBand", Name = name + "_" + column + page.Bands.Count, Height = height };
									text.Objects.Add(new TextObject { Text = paragraph, Width = width, Height = height, Font = font });
									page.Bands.Add(text);
								}
							continue;
						}
						BandBase line = new BandBase { Kind = "DataBand", Name = name + "_" + column, Height = lineHeight, DataSourceName = name };
						line.Objects.Add(new TextObject { Text = column, Width = width * 0.35F, Height = lineHeight, Font = new Font("Arial", 8F, FontStyle.Bold) });
						line.Objects.Add(new TextObject { Text = "[" + name + "." + column + "]", Left = width * 0.35F, Width = width * 0.65F, Height = lineHeight, Font = new Font("Arial", 8F) });
						page.Bands.Add(line);
					}
				}
				else if (columns.Count <= 8)
				{
					float columnWidth = width / System.Math.Max(1, columns.Count);
					header.Height += lineHeight + 2F;
					BandBase data = new BandBase { Kind = "DataBand", Name = name + "Data", Height = lineHeight, DataSourceName = name };
					for (int i = 0; i < columns.Count; i++)
					{
						header.Objects.Add(new TextObject { Text = columns[i], Left = i * columnWidth, Top = 22F, Width = columnWidth, Height = lineHeight, Font = new Font("Arial", 8F, FontStyle.Bold) });
						data.Objects.Add(new TextObject { Text = "[" + name + "." + columns[i] + "]", Left = i * columnWidth, Width = columnWidth, Height = lineHeight, Font = new Font("Arial", 8F) });
					}
					page.Bands.Add(data);
				}
				else
				{
					const int perLine = 3;
					float cellWidth = width / perLine;
					int lines = (columns.Count + perLine - 1) / perLine;
					BandBase data = new BandBase { Kind = "DataBand", Name = name + "Data", Height = lines * lineHeight + 6F, DataSourceName = name };
					for (int i = 0; i < columns.Count; i++)
						data.Objects.Add(new TextObject { Text = columns[i] + " : [" + name + "." + columns[i] + "]", Left = (i % perLine) * cellWidth, Top = (i / perLine) * lineHeight, Width = cellWidth, Height = lineHeight, Font = new Font("Arial", 7F) });
					page.Bands.Add(data);
				}
			}
			return page;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Construit les pages préparées : bandes empilées de haut en bas, une DataBand par
		/// ligne de sa source, nouvelle page (avec son en-tête de page) quand la place manque.
		/// </summary>
		public bool Prepare()
		{
			_PreparedPages.Clear();
			List<ReportPage> pages = _Pages.Count > 0 ? _Pages : new List<ReportPage> { DefaultPage() };
			foreach (ReportPage page in pages)
			{
				SizeF size = new SizeF(page.PaperWidth * MillimeterToPixel, page.PaperHeight * MillimeterToPixel);
				float left = page.LeftMargin * MillimeterToPixel;
				float top = page.TopMargin * MillimeterToPixel;
				float bottom = size.Height - page.BottomMargin * MillimeterToPixel;
				BandBase pageHeader = page.Bands.Find(b => b.Kind == "PageHeaderBand");
				BandBase pageFooter = page.Bands.Find(b => b.Kind == "PageFooterBand");
				float footerHeight = pageFooter == null ? 0F : pageFooter.Height;

				PreparedPage current = null;
				float y = 0F;
				Action newPage = () =>
				{
					if (current != null && pageFooter != null) AddBand(current, pageFooter, null, left, bottom - footerHeight);
					current = new PreparedPage { Size = size };
					_PreparedPages.Add(current);
					y = top;
					if (pageHeader != null) y += AddBand(current, pageHeader, null, left, y);
				};
				newPage();
				foreach (BandBase band in page.Bands)
				{
					if (band == pageHeader || band == pageFooter) continue;
					List<DataRow> rows = new List<DataRow>();
					TableDataSource source = band.DataSourceName == "" ? null : GetDataSource(band.DataSourceName);
					if (band.Kind == "DataBand" && band.DataSourceName != "")
					{
						if (source != null && source.Table != null) foreach (DataRow row in source.Table.Rows) rows.Add(row);
					}
					else
						rows.Add(null);
					foreach (DataRow row in rows)
					{
						if (y + band.Height > bottom - footerHeight && y > top) newPage();
						y += AddBand(current, band, row, left, y);
					}
				}
				if (pageFooter != null) AddBand(current, pageFooter, null, left, bottom - footerHeight);
			}
			return true;
		}

		//----------------------------------------------------------------------------------------
		private float AddBand(PreparedPage _Page, BandBase _Band, DataRow _Row, float _Left, float _Top)
		{
			foreach (ReportComponentBase obj in _Band.Objects)
			{
				PreparedObject prepared = new PreparedObject();
				prepared.Bounds = new RectangleF(_Left + obj.Left, _Top + obj.Top, obj.Width, obj.Height);
				TextObject text = obj as TextObject;
				if (text != null)
				{
					prepared.Text = Fill(text.Text, _Band.DataSourceName, _Row, _PreparedPages.Count);
					prepared.Font = text.Font;
					prepared.HorzAlign = text.HorzAlign;
				}
				PictureObject picture = obj as PictureObject;
				if (picture != null)
				{
					if (picture.Image == null && picture.ImageLocation != "" && File.Exists(picture.ImageLocation))
						picture.Image = Image.FromFile(picture.ImageLocation);
					if (picture.Image == null) continue;
					prepared.Image = picture.Image;
				}
				_Page.Objects.Add(prepared);
			}
			return _Band.Height;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Remplace dans un texte les champs [Source.Colonne] par la valeur de la ligne ou de la
		/// première ligne de la source, [Paramètre] par sa valeur, [Page#] et [Date].
		/// Un champ inconnu devient vide.
		/// </summary>
		public string Fill(string _Text, string _DataSourceName, DataRow _Row, int _PageNumber)
		{
			return Regex.Replace(_Text ?? "", @"\[([^\[\]]+)\]", m =>
			{
				string name = m.Groups[1].Value.Trim();
				if (name == "Page#") return _PageNumber.ToString();
				if (name == "Date") return DateTime.Now.ToString("d");
				int dot = name.IndexOf('.');
				if (dot > 0)
				{
					string sourceName = name.Substring(0, dot);
					string column = name.Substring(dot + 1);
					DataRow row = null;
					if (_Row != null && string.Equals(sourceName, _DataSourceName, StringComparison.OrdinalIgnoreCase))
						row = _Row;
					else
					{
						TableDataSource source = GetDataSource(sourceName);
						if (source != null && source.Table != null && source.Table.Rows.Count > 0) row = source.Table.Rows[0];
					}
					if (row != null && row.Table.Columns.Contains(column)) return ToText(row[column]);
					return "";
				}
				object value = GetParameterValue(name);
				return value == null ? "" : ToText(value);
			});
		}

		private static string ToText(object _Value)
		{
			if (_Value == null || _Value == DBNull.Value) return "";
			if (_Value is DateTime) return ((DateTime)_Value).ToString("d");
			return Convert.ToString(_Value);
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Dessine une page préparée ; _Scale convertit les pixels de l'état en unités du
		/// Graphics.
		/// </summary>
		public static void DrawPage(Graphics _Graphics, PreparedPage _Page, float _Scale)
		{
			foreach (PreparedObject obj in _Page.Objects)
			{
				RectangleF rect = new RectangleF(obj.Bounds.X * _Scale, obj.Bounds.Y * _Scale, obj.Bounds.Width * _Scale, obj.Bounds.Height * _Scale);
				if (obj.Image != null)
					_Graphics.DrawImage(obj.Image, rect);
				else if (!string.IsNullOrEmpty(obj.Text))
				{
					using (Font font = new Font(obj.Font.FontFamily, obj.Font.Size * _Scale, obj.Font.Style))
					// NoClip : libgdiplus rognerait l'accent des capitales ("É") en haut de la case.
					using (StringFormat format = new StringFormat { Alignment = obj.HorzAlign, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoClip })
						_Graphics.DrawString(obj.Text, font, Brushes.Black, rect, format);
				}
			}
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Prépare l'état puis l'affiche dans la fenêtre d'aperçu.
		/// </summary>
		public void Show()
		{
			Prepare();
			ShowPrepared();
		}

		//----------------------------------------------------------------------------------------
		public void ShowPrepared()
		{
			using (Preview.PreviewForm form = new Preview.PreviewForm(this)) form.ShowDialog();
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Imprime les pages préparées sur l'imprimante donnée (celle par défaut si null).
		/// </summary>
		public void PrintPrepared(PrinterSettings _PrinterSettings)
		{
			using (PrintDocument document = new PrintDocument())
			{
				if (_PrinterSettings != null) document.PrinterSettings = _PrinterSettings;
				document.DocumentName = FileName == "" ? "Report" : Path.GetFileNameWithoutExtension(FileName);
				int index = 0;
				document.PrintPage += (sender, e) =>
				{
					// Les unités d'impression sont des centièmes de pouce.
					if (index < _PreparedPages.Count) DrawPage(e.Graphics, _PreparedPages[index], 100F / 96F);
					index++;
					e.HasMorePages = index < _PreparedPages.Count;
				};
				if (!document.PrinterSettings.IsValid) { System.Windows.Forms.MessageBox.Show("Aucune imprimante n'est installée : l'impression est impossible.", "Impression", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation); return; }
				if (_PreparedPages.Count > 0) document.Print();
			}
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Prépare l'état puis l'imprime sur l'imprimante par défaut.
		/// </summary>
		public void Print()
		{
			Prepare();
			PrintPrepared(null);
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Exporte les pages préparées dans le fichier donné au format de l'export.
		/// </summary>
		public void Export(ExportBase _Export, string _FileName)
		{
			_Export.Export(this, _FileName);
		}
	}
}
