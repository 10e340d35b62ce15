// Form of Dialog.SelectPdf: a PDF document taken from a file or scanned (ScanToPdf), with an
// optional title; PdfFileName and DocumentTitle hold the choice.
using System;
using System.IO;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// PdfFileName and DocumentTitle read and write the two text boxes directly, so values set
	/// before Load are what the user sees.
	/// </summary>
	public class SelectPdf : Form
	{
		/// <summary>
		/// When false, the title label and box are hidden at Load.
		/// </summary>
		public bool ShowTitle = true;
		public Dialog.SelectPdf.Type FormType = Dialog.SelectPdf.Type.None;

		internal ToolStrip Tool_Bar;
		internal ToolStripButton Btn_Open;
		internal ToolStripSeparator Sep_Scan;
		internal ToolStripButton Btn_Scan;
		internal ToolStripButton Btn_View;
		internal TextBox Ed_File;
		internal Label Lab_Title;
		internal TextBox Ed_Title;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public string PdfFileName
		//---------------------------------------------------------
		{
			get { return Ed_File.Text; }
			set { Ed_File.Text = value; }
		}

		//---------------------------------------------------------
		public string DocumentTitle
		//---------------------------------------------------------
		{
			get { return Ed_Title.Text; }
			set { Ed_Title.Text = value; }
		}

		//---------------------------------------------------------
		public SelectPdf()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Sélection d'un document PDF", 440, 150);

			Panel Pan = FormKit.Content(this);
			Ed_File = new TextBox();
			// Read-only so the path can come only from the open dialog, the scan, or the caller.
			Ed_File.ReadOnly = true;
			Lab_Title = FormKit.TopLabel("Titre du document");
			Ed_Title = new TextBox();
			FormKit.Stack(Pan, FormKit.TopLabel("Document PDF"), Ed_File, Lab_Title, Ed_Title);

			Tool_Bar = new ToolStrip();
			Tool_Bar.GripStyle = ToolStripGripStyle.Hidden;
			Btn_Open = new ToolStripButton("Ouvrir un fichier...");
			Sep_Scan = new ToolStripSeparator();
			Btn_Scan = new ToolStripButton("Numériser...");
			Btn_View = new ToolStripButton("Afficher");
			Tool_Bar.Items.AddRange(new ToolStripItem[] { Btn_Open, Sep_Scan, Btn_Scan, new ToolStripSeparator(), Btn_View });
			Controls.Add(Tool_Bar);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			CancelButton = Btn_Cancel;

			Load += delegate { Lab_Title.Visible = Ed_Title.Visible = ShowTitle; ControlsState(); };
			// Every change of the path, by code or by dialog, rechecks the buttons.
			Ed_File.TextChanged += delegate { ControlsState(); };
			Btn_Open.Click += Btn_Open_Click;
			Btn_Scan.Click += Btn_Scan_Click;
			// Opens the file with the program the system associates with PDF.
			Btn_View.Click += delegate { System.Diagnostics.Process.Start(PdfFileName); };
		}

		//---------------------------------------------------------
		private void ControlsState()
		//---------------------------------------------------------
		{
			// Ok and Afficher need an existing file, so a path whose file no longer exists keeps
			// both disabled.
			Btn_Ok.Enabled = Btn_View.Enabled = PdfFileName != "" && File.Exists(PdfFileName);
		}

		//---------------------------------------------------------
		private void Btn_Open_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			using (OpenFileDialog Dlg = new OpenFileDialog())
			{
				Dlg.Title = "Sélection d'un document PDF";
				Dlg.Filter = "Document PDF (*.pdf)|*.pdf";
				if (Dlg.ShowDialog(this) == DialogResult.OK)
				{
					PdfFileName = Dlg.FileName;
					// The file name becomes the title only when no title was typed, so an entered
					// title is kept.
					if (DocumentTitle == "") DocumentTitle = Path.GetFileNameWithoutExtension(Dlg.FileName);
				}
			}
		}

		//---------------------------------------------------------
		private void Btn_Scan_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// The using block disposes the scan form and, through its FormClosed handler, the
			// acquired pages.
			using (ScanToPdf Scan = new ScanToPdf())
			{
				Scan.ShowTitle = false;
				// A fixed temporary path makes ScanToPdf write there without asking. A later scan
				// overwrites the same file, and the title is hidden because this form has its own.
				Scan.PdfFileName = Path.Combine(Path.GetTempPath(), "_ScanToPdf.pdf");
				// When no scanner is found, ScanToPdf has already shown its message and the dialog
				// is skipped.
				if (Scan.CanShow && Scan.ShowDialog(this) == DialogResult.OK) PdfFileName = Scan.PdfFileName;
			}
		}
	}
}
