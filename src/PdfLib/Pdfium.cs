/*
 * Renders the first page of an existing PDF file and fits the image into the requested size with
 * GfxLib, returning null otherwise.
 */
namespace PdfLib
{
	using System;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Windows.Forms;
	
	using System.Drawing;
	using System.Drawing.Drawing2D;
	
	using GfxLib;


	public class Pdfium
	{
		public static Image GetThumbnail(Color _BackColor, int _Width, int _Height, string _FileName)
		{
			Image result = null;
			if(File.Exists(_FileName))
			{
				// The test ignores case and the dot, so report.Pdf qualifies.
				if(Path.GetExtension(_FileName).ToUpper().Replace(".", "") == "PDF")
				{
					Stream stream = null;
					PdfiumViewer.PdfViewer pdfViewer = new PdfiumViewer.PdfViewer();
					try
					{
						// FileShare.ReadWrite lets the file open while another process is writing
						// to it; on error a dialog appears and null is returned.
						stream = new FileStream(_FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
						pdfViewer.Document = PdfiumViewer.PdfDocument.Load(stream);
						
						Image Img = pdfViewer.Document.Render(0, _Width, _Width, false);
						result = GfxLib.Images.ResizeInRect(Img, _Width, _Height);

					}
					catch (Exception Err)
					{
						MessageBox.Show(Err.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					pdfViewer.Dispose();
					if(stream != null)
					{
						stream.Close();
						stream.Dispose();
					}
				}
			}
			return result;
		}
	}
}
