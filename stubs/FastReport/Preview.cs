// Stand-in for FastReport.Preview (FastReport.Net's preview window, not served here): a window
// that shows the prepared pages of a report one under the other, scaled to its width.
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

			int top = 10;
			foreach (PreparedPage page in _Report.PreparedPages)
			{
				PictureBox picture = new PictureBox();
				picture.BackColor = Color.White;
				picture.Location = new Point(10, top);
				picture.Size = new Size((int)page.Size.Width, (int)page.Size.Height);
				PreparedPage pageToDraw = page;
				picture.Paint += (sender, e) => Report.DrawPage(e.Graphics, pageToDraw, 1F);
				_Panel.Controls.Add(picture);
				top += picture.Height + 10;
			}
		}
	}
}
