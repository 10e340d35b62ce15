// Form of Dialog.ScanToPdf: pages acquired one after another on the scanner, shown in a list,
// and written on OK as one PDF document (PdfLib) to PdfFileName, asked for when empty.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// The caller checks CanShow before ShowDialog. Every acquired image is owned by Pages and
	/// disposed either on deletion or when the form closes.
	/// </summary>
	public class ScanToPdf : Form
	{
		/// <summary>False when no scanner is found; the dialog is then not shown.</summary>
		public bool CanShow = false;
		/// <summary>
		/// When false, the title label and box are hidden at Load, and DocumentTitle is not shown
		/// to the user.
		/// </summary>
		public bool ShowTitle = true;
		/// <summary>The PDF written on OK; when empty the user is asked where to save it.</summary>
		public string PdfFileName = "";

		internal ListBox Lb_Pages;
		internal PictureBox Img_Page;
		internal Label Lab_Title;
		internal TextBox Ed_Title;
		internal Button Btn_Scan;
		internal Button Btn_Delete;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		/// <summary>
		/// Parallel to Lb_Pages: list item i shows Pages[i], and RefreshList rebuilds the items
		/// whenever Pages changes.
		/// </summary>
		private readonly List<Image> Pages = new List<Image>();

		//---------------------------------------------------------
		public string DocumentTitle
		//---------------------------------------------------------
		{
			get { return Ed_Title.Text; }
			set { Ed_Title.Text = value; }
		}

		//---------------------------------------------------------
		public ScanToPdf()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Numérisation d'un document PDF", 520, 420);

			Panel Pan = FormKit.Content(this);
			Img_Page = FormKit.Picture(Color.Gray);
			Lb_Pages = new ListBox();
			Lb_Pages.Dock = DockStyle.Left;
			Lb_Pages.Width = 140;
			Btn_Scan = new Button();
			Btn_Scan.Text = "Numériser une page";
			Btn_Scan.Width = 140;
			Btn_Delete = new Button();
			Btn_Delete.Text = "Supprimer la page";
			Btn_Delete.Width = 140;
			FlowLayoutPanel Tools = new FlowLayoutPanel();
			Tools.Dock = DockStyle.Bottom;
			Tools.Height = 32;
			Tools.Controls.Add(Btn_Scan);
			Tools.Controls.Add(Btn_Delete);
			Lab_Title = FormKit.TopLabel("Titre du document");
			Ed_Title = new TextBox();
			Pan.Controls.Add(Img_Page);
			Pan.Controls.Add(Lb_Pages);
			Pan.Controls.Add(Tools);
			FormKit.Stack(Pan, Lab_Title, Ed_Title, FormKit.TopLabel("Pages"));

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			// DialogResult.None keeps a click from closing the form. Btn_Ok_Click sets OK only
			// after the PDF is written, so cancelling the save dialog leaves the form open.
			Btn_Ok = FormKit.Btn("Ok", DialogResult.None);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			CancelButton = Btn_Cancel;

			// Checked in the constructor, so the message appears before the caller decides whether
			// to show the form.
			CanShow = ScannerConfig.SourceNames().Count > 0;
			if (!CanShow) MessageBox.Show("Aucun scanner n'a été trouvé.", "Scanner", MessageBoxButtons.OK, MessageBoxIcon.Information);

			Load += delegate { Lab_Title.Visible = Ed_Title.Visible = ShowTitle; ControlsState(); };
			// A selection of -1, as while the list is cleared, empties the picture instead of
			// indexing Pages.
			Lb_Pages.SelectedIndexChanged += delegate { Img_Page.Image = Lb_Pages.SelectedIndex == -1 ? null : Pages[Lb_Pages.SelectedIndex]; ControlsState(); };
			Btn_Scan.Click += Btn_Scan_Click;
			Btn_Delete.Click += Btn_Delete_Click;
			Btn_Ok.Click += Btn_Ok_Click;
			FormClosed += delegate { foreach (Image Page in Pages) Page.Dispose(); };
		}

		//---------------------------------------------------------
		private void ControlsState()
		//---------------------------------------------------------
		{
			// Delete needs a selected page, and Ok needs at least one page.
			Btn_Delete.Enabled = Lb_Pages.SelectedIndex != -1;
			Btn_Ok.Enabled = Pages.Count > 0;
		}

		//---------------------------------------------------------
		private void RefreshList(int _Selected)
		//---------------------------------------------------------
		{
			Lb_Pages.Items.Clear();
			for (int i = 0; i < Pages.Count; i++) Lb_Pages.Items.Add("Page " + (i + 1).ToString());
			// Clamps the selection to the remaining pages. Deleting page 3 of 3 (index 2) leaves 2
			// pages, so index 1 is selected. With no pages, Math.Min gives -1 and nothing is
			// selected.
			Lb_Pages.SelectedIndex = Math.Min(_Selected, Pages.Count - 1);
			// Cleared explicitly, since setting -1 on a list already at -1 may raise no event.
			if (Pages.Count == 0) Img_Page.Image = null;
			ControlsState();
		}

		//---------------------------------------------------------
		private void Btn_Scan_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// A scan may return several pages or none, and they are appended after the existing
			// ones.
			Pages.AddRange(ScannerConfig.Scan());
			// Selects the last page acquired. If nothing was acquired, this reselects the previous
			// last page, or -1 when the list is empty.
			RefreshList(Pages.Count - 1);
		}

		//---------------------------------------------------------
		private void Btn_Delete_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			int Index = Lb_Pages.SelectedIndex;
			// The picture box lets go of the image before it is disposed, so it never paints a
			// disposed image.
			Img_Page.Image = null;
			Pages[Index].Dispose();
			Pages.RemoveAt(Index);
			RefreshList(Index);
		}

		//---------------------------------------------------------
		private void Btn_Ok_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// A PdfFileName set by the caller skips the save dialog; SelectPdf passes a temporary
			// path here.
			if (PdfFileName == "")
			{
				using (SaveFileDialog Dlg = new SaveFileDialog())
				{
					Dlg.Title = "Enregistrer le document PDF";
					Dlg.Filter = "Document PDF (*.pdf)|*.pdf";
					// The suggested name comes from the trimmed title, or "Document" when the
					// title is blank.
					Dlg.FileName = (Ed_Title.Text.Trim() != "" ? Ed_Title.Text.Trim() : "Document") + ".pdf";
					// Cancel returns without closing the form. PdfFileName stays empty, so the
					// next Ok asks again.
					if (Dlg.ShowDialog(this) != DialogResult.OK) return;
					PdfFileName = Dlg.FileName;
				}
			}

			// Each page goes through a JPEG file of the temporary folder, as PdfLib takes them.
			PdfLib.Images.JpgFile.List Files = new PdfLib.Images.JpgFile.List();
			for (int i = 0; i < Pages.Count; i++)
			{
				// Names depend only on the page index, so each run overwrites the files of an
				// earlier one.
				string JpgName = Path.Combine(Path.GetTempPath(), "_ScanToPdf_" + i.ToString() + ".jpg");
				Pages[i].Save(JpgName, ImageFormat.Jpeg);
				// The pixel size of each page travels with its file to PdfLib.
				Files.Add(JpgName, Pages[i].Size);
			}
			PdfLib.Images.ToPdf(Files, PdfFileName);
			// The temporary JPEGs are removed only after the PDF has been written; the form then
			// closes with OK.
			Files.DeleteFiles();
			DialogResult = DialogResult.OK;
		}
	}
}
