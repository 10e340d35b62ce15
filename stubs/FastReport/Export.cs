// Stand-in for FastReport.Export (FastReport.Net, not served here): exports of the prepared
// pages of a report to PDF (through PDFsharp), to one JPEG image, to an Excel workbook (one row
// per line of text) and to plain text.
namespace FastReport.Export
{
	using System.Collections.Generic;
	using System.Linq;

	public abstract class ExportBase
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Écrit les pages préparées de l'état dans le fichier.
		/// </summary>
		public abstract void Export(Report _Report, string _FileName);

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Lignes de texte d'une page : les textes de même hauteur, de gauche à droite,
		/// séparés par une tabulation.
		/// </summary>
		public static List<string[]> GetLines(PreparedPage _Page)
		{
			List<string[]> lines = new List<string[]>();
			foreach (var group in _Page.Objects.Where(o => o.Text != null && o.Text != "").GroupBy(o => (int)System.Math.Round(o.Bounds.Top)).OrderBy(g => g.Key))
				lines.Add(group.OrderBy(o => o.Bounds.Left).Select(o => o.Text).ToArray());
			return lines;
		}
	}
}

namespace FastReport.Export.Text
{
	using System.IO;
	using System.Text;

	public class TextExport : ExportBase
	{
		//----------------------------------------------------------------------------------------
		public override void Export(Report _Report, string _FileName)
		{
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < _Report.PreparedPages.Count; i++)
			{
				if (i > 0) text.Append('\f');
				foreach (string[] line in GetLines(_Report.PreparedPages[i])) text.AppendLine(string.Join("\t", line));
			}
			File.WriteAllText(_FileName, text.ToString(), Encoding.UTF8);
		}
	}
}

namespace FastReport.Export.Pdf
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using PdfSharp.Drawing;
	using PdfSharp.Drawing.Layout;
	using PdfSharp.Fonts;
	using PdfSharp.Pdf;

	public class PDFExport : ExportBase
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Une page PDF par page préparée, à la même taille ; textes en WinAnsi, images en JPEG.
		/// </summary>
		public override void Export(Report _Report, string _FileName)
		{
			SystemFontResolver.Register();
			// Un pixel de l'état (96 dpi) vaut 0.75 point.
			const double scale = 72.0 / 96.0;
			using (PdfDocument document = new PdfDocument())
			{
				foreach (PreparedPage preparedPage in _Report.PreparedPages)
				{
					PdfPage page = document.AddPage();
					page.Width = XUnit.FromPoint(preparedPage.Size.Width * scale);
					page.Height = XUnit.FromPoint(preparedPage.Size.Height * scale);
					using (XGraphics gfx = XGraphics.FromPdfPage(page))
					{
						XTextFormatter formatter = new XTextFormatter(gfx);
						foreach (PreparedObject obj in preparedPage.Objects)
						{
							XRect rect = new XRect(obj.Bounds.X * scale, obj.Bounds.Y * scale, obj.Bounds.Width * scale, obj.Bounds.Height * scale);
							if (obj.Image != null)
							{
								using (MemoryStream stream = new MemoryStream())
								{
									obj.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
									stream.Position = 0;
									using (XImage image = XImage.FromStream(stream)) gfx.DrawImage(image, rect);
								}
							}
							else if (!string.IsNullOrEmpty(obj.Text))
							{
								XFontStyleEx style = obj.Font.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular;
								XFont font = new XFont(obj.Font.FontFamily.Name, obj.Font.SizeInPoints, style, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
								formatter.Alignment = obj.HorzAlign == StringAlignment.Center ? XParagraphAlignment.Center : obj.HorzAlign == StringAlignment.Far ? XParagraphAlignment.Right : XParagraphAlignment.Left;
								formatter.DrawString(obj.Text, font, XBrushes.Black, rect);
							}
						}
					}
				}
				if (document.PageCount == 0) document.AddPage();
				document.Save(_FileName);
			}
		}
	}

	/// <summary>
	/// Polices de PDFsharp prises dans les dossiers de polices du système (Windows\Fonts,
	/// /usr/share/fonts) : la famille demandée si son fichier existe, sinon DejaVu Sans,
	/// Liberation Sans ou Arial.
	/// </summary>
	internal class SystemFontResolver : IFontResolver
	{
		private static readonly object _Lock = new object();
		private static Dictionary<string, string> _Files = null;

		//----------------------------------------------------------------------------------------
		public static void Register()
		{
			lock (_Lock)
			{
				if (GlobalFontSettings.FontResolver == null && GlobalFontSettings.FallbackFontResolver == null)
					GlobalFontSettings.FallbackFontResolver = new SystemFontResolver();
			}
		}

		//----------------------------------------------------------------------------------------
		// Nom de fichier sans extension (en minuscules) -> chemin complet.
		private static Dictionary<string, string> Files()
		{
			lock (_Lock)
			{
				if (_Files != null) return _Files;
				_Files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				List<string> folders = new List<string> { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts"), "/usr/share/fonts", "/usr/local/share/fonts" };
				foreach (string folder in folders)
				{
					if (folder == "Fonts" || !Directory.Exists(folder)) continue;
					foreach (string file in Directory.GetFiles(folder, "*.ttf", SearchOption.AllDirectories))
					{
						string key = Path.GetFileNameWithoutExtension(file);
						if (!_Files.ContainsKey(key)) _Files[key] = file;
					}
				}
				return _Files;
			}
		}

		//----------------------------------------------------------------------------------------
		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			Dictionary<string, string> files = Files();
			string family = familyName.Replace(" ", "");
			string[] candidates = isBold
				? new[] { family + "-Bold", family + "bd", family + "b", "DejaVuSans-Bold", "LiberationSans-Bold", "arialbd", family, "DejaVuSans", "LiberationSans-Regular", "arial" }
				: new[] { family, family + "-Regular", "DejaVuSans", "LiberationSans-Regular", "arial" };
			foreach (string candidate in candidates)
				if (files.ContainsKey(candidate)) return new FontResolverInfo(candidate);
			return null;
		}

		//----------------------------------------------------------------------------------------
		public byte[] GetFont(string faceName)
		{
			string file;
			return Files().TryGetValue(faceName, out file) ? File.ReadAllBytes(file) : null;
		}
	}
}

namespace FastReport.Export.Image
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;

	public enum ImageExportFormat
	{
		Jpeg,
		Png
	}

	public class ImageExport : ExportBase
	{
		public ImageExportFormat ImageFormat { get; set; } = ImageExportFormat.Jpeg;
		/// <summary>Résolution de l'image en points par pouce.</summary>
		public int Resolution { get; set; } = 96;

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Toutes les pages l'une sous l'autre dans une seule image.
		/// </summary>
		public override void Export(Report _Report, string _FileName)
		{
			float scale = Resolution / 96F;
			int width = 1, height = 0;
			foreach (PreparedPage page in _Report.PreparedPages)
			{
				width = Math.Max(width, (int)Math.Ceiling(page.Size.Width * scale));
				height += (int)Math.Ceiling(page.Size.Height * scale);
			}
			using (Bitmap bitmap = new Bitmap(width, Math.Max(1, height)))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					g.Clear(Color.White);
					g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
					float top = 0F;
					foreach (PreparedPage page in _Report.PreparedPages)
					{
						g.ResetTransform();
						g.TranslateTransform(0F, top);
						Report.DrawPage(g, page, scale);
						top += (float)Math.Ceiling(page.Size.Height * scale);
					}
				}
				bitmap.Save(_FileName, ImageFormat == ImageExportFormat.Png ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Jpeg);
			}
		}
	}
}
