// Form of Dialog.FastReportPreview: builds the report XmlReportName from the data exchange XML
// (ReportLib.FastReportCtrl.Fill), prepares it and shows its pages one under the other, with the
// watermark written across each page when one is given; it can be printed from here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// XmlReportName, XmlDataExchangeString, XmlDataString and WaitAnim are read once, in
	/// Form_Load, so they must be set before the form is shown; Watermark is read again on every
	/// page paint.
	/// </summary>
	public class FastReportPreview : Form
	{
		public string XmlReportName = "";
		public string XmlDataExchangeString = "";
		public string XmlDataString = "";
		public bool WaitAnim = false;
		public string Watermark = "";
		/// <summary>Read back by the caller; this preview records no activity, so it stays empty.</summary>
		public string ActivityXmlDataSet = "";

		internal Panel Pan_Pages;
		internal Button Btn_Print;
		internal Button Btn_Close;

		/// <summary>
		/// Created in Form_Load and disposed when the form closes; Btn_Print_Click prints the pages
		/// it prepared.
		/// </summary>
		private FastReport.Report Report;

		//---------------------------------------------------------
		public FastReportPreview()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Aperçu avant impression", 860, 700);
			// Frame made the form a fixed dialog without a maximize box; these two lines undo
			// that, so the preview can be resized and maximized.
			FormBorderStyle = FormBorderStyle.Sizable;
			MaximizeBox = true;

			Pan_Pages = new Panel();
			Pan_Pages.Dock = DockStyle.Fill;
			Pan_Pages.AutoScroll = true;
			Pan_Pages.BackColor = Color.DimGray;
			// Added before BottomBar, as BottomBar requires, so the bar takes the bottom strip and
			// the pages fill the rest.
			Controls.Add(Pan_Pages);

			Btn_Close = FormKit.Btn("Fermer", DialogResult.OK);
			Btn_Print = FormKit.Btn("Imprimer...", DialogResult.None);
			// BottomBar lays the buttons right to left, so Fermer ends rightmost with Imprimer to
			// its left.
			FormKit.BottomBar(this, Btn_Close, Btn_Print);
			CancelButton = Btn_Close;

			Load += Form_Load;
			Btn_Print.Click += Btn_Print_Click;
			FormClosed += delegate { if (Report != null) Report.Dispose(); };
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// The wait window is disposed in the finally block, so it closes even when Fill or
			// Prepare throws.
			Dialog.Wait Wait = WaitAnim ? new Dialog.Wait("Préparation de l'état...", this, true) : null;
			try
			{
				Report = new FastReport.Report();
				ReportLib.FastReportCtrl.Fill(Report, XmlReportName, XmlDataExchangeString, XmlDataString);
				Report.Prepare();
			}
			finally
			{
				if (Wait != null) Wait.Dispose();
			}

			// The pages are stacked down the scrolling panel with 10 pixels around them: two pages
			// 1123 high get tops 10 and 1143.
			int Top = 10;
			foreach (FastReport.PreparedPage Page in Report.PreparedPages)
			{
				PictureBox Picture = new PictureBox();
				Picture.BackColor = Color.White;
				Picture.Location = new Point(10, Top);
				Picture.Size = new Size((int)Page.Size.Width, (int)Page.Size.Height);
				// Copied into a local so that each page's Paint handler keeps its own page.
				FastReport.PreparedPage PageToDraw = Page;
				Picture.Paint += delegate(object s, PaintEventArgs pe)
				{
					FastReport.Report.DrawPage(pe.Graphics, PageToDraw, 1F);
					// Drawn after the page so the watermark lies over its content.
					DrawWatermark(pe.Graphics, Picture.ClientSize, Watermark);
				};
				Pan_Pages.Controls.Add(Picture);
				Top += Picture.Height + 10;
			}
			// With no prepared page there is nothing to print, so the button stays disabled.
			Btn_Print.Enabled = Report.PreparedPages.Count > 0;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Writes the watermark in light grey across the page, corner to corner.
		/// </summary>
		private static void DrawWatermark(Graphics _Graphics, Size _Size, string _Text)
		//---------------------------------------------------------
		{
			if (_Text == "") return;
			// The angle of the page diagonal: for a 794 x 1123 page, atan2(1123, 794) is about
			// 54.7 degrees.
			float Angle = (float)(Math.Atan2(_Size.Height, _Size.Width) * 180 / Math.PI);
			using (Font WFont = new Font("Arial", 60F, FontStyle.Bold))
			using (Brush WBrush = new SolidBrush(Color.FromArgb(60, 128, 128, 128)))
			using (StringFormat Format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			{
				// Saved and restored so the translation and rotation do not stay on the Graphics
				// used for later drawing.
				System.Drawing.Drawing2D.GraphicsState State = _Graphics.Save();
				// Moving the origin to the centre, with the centred StringFormat, puts the middle
				// of the text on the middle of the page; the negative rotation makes it rise from
				// bottom left to top right.
				_Graphics.TranslateTransform(_Size.Width / 2F, _Size.Height / 2F);
				_Graphics.RotateTransform(-Angle);
				_Graphics.DrawString(_Text, WFont, WBrush, 0, 0, Format);
				_Graphics.Restore(State);
			}
		}

		//---------------------------------------------------------
		private void Btn_Print_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			using (PrintDialog Dlg = new PrintDialog())
			{
				Dlg.UseEXDialog = true;
				// A cancelled print dialog prints nothing.
				if (Dlg.ShowDialog(this) == DialogResult.OK) Report.PrintPrepared(Dlg.PrinterSettings);
			}
		}
	}
}
