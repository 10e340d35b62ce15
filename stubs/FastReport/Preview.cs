// Stand-in for FastReport.Preview (FastReport.Net's preview window, not served here): a window
// that shows the prepared pages of a report one under the other, with a tool bar to print them
// or to save them as a PDF file.
namespace FastReport.Preview
{
	using System.Drawing;
	using System.Windows.Forms;

	public class PreviewForm : Form
	{
		private readonly Report _Report;
		private readonly Panel _Panel = new Panel();

		public PreviewForm(Report _Report)
		{
			this._Report = _Report;
			Text = "Aperçu avant impression";
			Size = new Size(900, System.Math.Min(1000, Screen.PrimaryScreen.WorkingArea.Height));
			StartPosition = FormStartPosition.CenterParent;
			KeyPreview = true;
			KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
			_Panel.Dock = DockStyle.Fill;
			_Panel.AutoScroll = true;
			_Panel.BackColor = Color.DimGray;
			Controls.Add(_Panel);

			ToolStrip bar = new ToolStrip();
			bar.GripStyle = ToolStripGripStyle.Hidden;
			bar.Items.Add("Imprimer...", null, (sender, e) => PrintPages());
			bar.Items.Add("Enregistrer en PDF...", null, (sender, e) => SavePdf());
			bar.Items.Add("Fermer", null, (sender, e) => Close());
			Controls.Add(bar);

			int top = 10;
			foreach (PreparedPage page in _Report.PreparedPages)
			{
				PictureBox picture = new PictureBox();
				picture.BackColor = Color.White;
				picture.Location = new Point(10, top);
				// Pages are drawn at a fixed scale of 1, with no zoom or page navigation, unlike
				// FastReport's preview, which offers both.
				picture.Size = new Size((int)page.Size.Width, (int)page.Size.Height);
				PreparedPage pageToDraw = page;
				picture.Paint += (sender, e) => Report.DrawPage(e.Graphics, pageToDraw, 1F);
				_Panel.Controls.Add(picture);
				top += picture.Height + 10;
			}
		}

		private void PrintPages()
		{
			using (PrintDialog dialog = new PrintDialog())
			{
				dialog.UseEXDialog = true;
				if (dialog.ShowDialog(this) == DialogResult.OK) _Report.PrintPrepared(dialog.PrinterSettings);
			}
		}

		private void SavePdf()
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "Fichier PDF (*.pdf)|*.pdf";
				dialog.DefaultExt = "pdf";
				dialog.FileName = _Report.FileName == "" ? "Rapport.pdf" : System.IO.Path.GetFileNameWithoutExtension(_Report.FileName) + ".pdf";
				if (dialog.ShowDialog(this) == DialogResult.OK) _Report.Export(new Export.Pdf.PDFExport(), dialog.FileName);
			}
		}
	}
}
