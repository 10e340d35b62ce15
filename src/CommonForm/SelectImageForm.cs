// Form of Dialog.SelectImage: an image taken from a file or from the scanner, with an optional
// title. The image is kept in the working file FileName, which the dialog reads at start and
// writes back on OK.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// The caller may write an image to FileName before showing the form, and should read it back
	/// after OK when ImgChanged is true. For the Scan type, CanShow must be checked first.
	/// </summary>
	public class SelectImage : Form
	{
		/// <summary>False when a scan is asked and no scanner is found.</summary>
		public bool CanShow = true;
		public bool ShowTitle = true;
		/// <summary>
		/// Set from the constructor argument. Only the Scan type changes behaviour here, through
		/// the scanner check.
		/// </summary>
		public Dialog.SelectImage.Type FormType = Dialog.SelectImage.Type.None;
		/// <summary>True once the user has taken another image.</summary>
		public bool ImgChanged = false;
		/// <summary>The working image file, in the temporary folder.</summary>
		public string FileName = System.IO.Path.GetTempPath() + "_SelectImage.jpg";

		internal ToolStrip Tool_Bar;
		internal ToolStripButton Btn_Open;
		internal ToolStripSeparator Sep_Scan;
		internal ToolStripButton Btn_Scan;
		internal PictureBox Img_Select;
		internal Label Lab_Title;
		internal TextBox Ed_Title;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public SelectImage(Dialog.SelectImage.Type _Type)
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Sélection d'une image", 460, 420);
			FormType = _Type;

			Panel Pan = FormKit.Content(this);
			Img_Select = FormKit.Picture(Color.White);
			Img_Select.BorderStyle = BorderStyle.FixedSingle;
			Lab_Title = FormKit.TopLabel("Titre");
			Ed_Title = new TextBox();
			Pan.Controls.Add(Img_Select);
			FormKit.Stack(Pan, Lab_Title, Ed_Title, FormKit.TopLabel("Image"));

			Tool_Bar = new ToolStrip();
			Tool_Bar.GripStyle = ToolStripGripStyle.Hidden;
			Btn_Open = new ToolStripButton("Ouvrir un fichier...");
			Sep_Scan = new ToolStripSeparator();
			Btn_Scan = new ToolStripButton("Numériser...");
			Tool_Bar.Items.AddRange(new ToolStripItem[] { Btn_Open, Sep_Scan, Btn_Scan });
			Controls.Add(Tool_Bar);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			CancelButton = Btn_Cancel;

			// The scanner is looked up only for the Scan type. The other types can show the form
			// without a scanner.
			if (_Type == Dialog.SelectImage.Type.Scan && ScannerConfig.SourceNames().Count == 0)
			{
				MessageBox.Show("Aucun scanner n'a été trouvé.", "Scanner", MessageBoxButtons.OK, MessageBoxIcon.Information);
				CanShow = false;
			}

			Load += Form_Load;
			Btn_Open.Click += Btn_Open_Click;
			Btn_Scan.Click += Btn_Scan_Click;
			Btn_Ok.Click += Btn_Ok_Click;
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			Lab_Title.Visible = Ed_Title.Visible = ShowTitle;
			// An image is loaded from FileName when the form loads. When no image results, Ok
			// stays disabled.
			Img_Select.Image = FormKit.LoadImage(FileName);
			ControlsState();
		}

		//---------------------------------------------------------
		private void ControlsState()
		//---------------------------------------------------------
		{
			// Ok requires an image to be shown.
			Btn_Ok.Enabled = Img_Select.Image != null;
		}

		//---------------------------------------------------------
		private void SetImage(Image _Image)
		//---------------------------------------------------------
		{
			// A cancelled or failed acquisition (null) keeps the current image, and ImgChanged
			// stays as it was.
			if (_Image == null) return;
			// The previous image is disposed before it is replaced, and the picture box now holds
			// the new one.
			if (Img_Select.Image != null) Img_Select.Image.Dispose();
			Img_Select.Image = _Image;
			ImgChanged = true;
			ControlsState();
		}

		//---------------------------------------------------------
		private void Btn_Open_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			using (OpenFileDialog Dlg = new OpenFileDialog())
			{
				Dlg.Title = "Sélection d'une image";
				Dlg.Filter = "Images (*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff|Tous les fichiers (*.*)|*.*";
				// An image is taken only when the dialog returns OK.
				if (Dlg.ShowDialog(this) == DialogResult.OK) SetImage(FormKit.LoadImage(Dlg.FileName));
			}
		}

		//---------------------------------------------------------
		private void Btn_Scan_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			List<Image> Pages = ScannerConfig.Scan();
			// Only the first acquired page becomes the image, and nothing changes when no page was
			// acquired.
			if (Pages.Count > 0) SetImage(Pages[0]);
		}

		//---------------------------------------------------------
		private void Btn_Ok_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// The file is written only when the image changed, and always as JPEG whatever its
			// source format. The button's DialogResult.OK closes the form after this handler
			// returns.
			if (ImgChanged && Img_Select.Image != null) Img_Select.Image.Save(FileName, ImageFormat.Jpeg);
		}
	}
}
