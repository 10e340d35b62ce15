// Tests of PdfLib: a PDF document made from an image file, as the scanner and SelectPdf make them.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace TelreRio.Tests
{
    public class PdfLibTests
    {
        [Fact]
        public void AnImageFileBecomesAOnePagePdf()
        {
            string Jpg = Path.Combine(Path.GetTempPath(), "pdflib_" + Guid.NewGuid().ToString("N") + ".jpg");
            string Pdf = Path.ChangeExtension(Jpg, ".pdf");
            using (Bitmap B = new Bitmap(300, 200))
            {
                using (Graphics G = Graphics.FromImage(B)) G.Clear(Color.White);
                B.Save(Jpg, ImageFormat.Jpeg);
            }
            try
            {
                PdfLib.Images.ToPdf(Jpg, Pdf);

                Assert.True(File.Exists(Pdf));
                using (PdfDocument Doc = PdfReader.Open(Pdf, PdfDocumentOpenMode.Import))
                {
                    Assert.Equal(1, Doc.PageCount);
                    // A wider than high image gets a landscape page.
                    Assert.True(Doc.Pages[0].Width > Doc.Pages[0].Height);
                }
            }
            finally
            {
                File.Delete(Jpg);
                File.Delete(Pdf);
            }
        }
    }
}
