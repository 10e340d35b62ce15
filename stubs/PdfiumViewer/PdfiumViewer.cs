// Stand-in for PdfiumViewer (the PDFium-based PDF viewer/renderer, not served on NuGet here):
// PdfDocument.Load reads the PDF with PDFsharp (page count and page sizes); Render draws a
// blank page of the page's proportions (no PDF rasteriser is available); PdfViewer holds the
// document as the real control does.
namespace PdfiumViewer
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	public class PdfDocument : IDisposable
	{
		private readonly List<SizeF> _PageSizes = new List<SizeF>();

		/// <summary>
		/// Tailles des pages en points (1/72 de pouce).
		/// </summary>
		public IList<SizeF> PageSizes
		{
			get { return _PageSizes; }
		}

		public int PageCount
		{
			get { return _PageSizes.Count; }
		}

		//----------------------------------------------------------------------------------------
		public static PdfDocument Load(Stream _Stream)
		{
			PdfDocument result = new PdfDocument();
			using (PdfSharp.Pdf.PdfDocument doc = PdfSharp.Pdf.IO.PdfReader.Open(_Stream, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
			{
				foreach (PdfSharp.Pdf.PdfPage page in doc.Pages)
					result._PageSizes.Add(new SizeF((float)page.Width.Point, (float)page.Height.Point));
			}
			return result;
		}

		//----------------------------------------------------------------------------------------
		public static PdfDocument Load(string _FileName)
		{
			using (FileStream stream = File.OpenRead(_FileName)) return Load(stream);
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Image de la page _Page tenant dans _Width x _Height, aux proportions de la page :
		/// une page blanche bordée de gris.
		/// </summary>
		public Image Render(int _Page, int _Width, int _Height, bool _ForPrinting)
		{
			SizeF pageSize = _PageSizes[_Page];
			double ratio = Math.Min(_Width / pageSize.Width, _Height / pageSize.Height);
			int width = Math.Max(1, (int)Math.Round(pageSize.Width * ratio));
			int height = Math.Max(1, (int)Math.Round(pageSize.Height * ratio));
			Bitmap bmp = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				g.DrawRectangle(Pens.Gray, 0, 0, width - 1, height - 1);
			}
			return bmp;
		}

		public void Dispose()
		{
		}
	}

	public class PdfViewer : UserControl
	{
		public PdfDocument Document { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && Document != null) Document.Dispose();
			base.Dispose(disposing);
		}
	}
}
