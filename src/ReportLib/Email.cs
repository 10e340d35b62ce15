// ReportLib.Email: the dialog where the user checks and edits an e-mail built from a report
// (sender, recipients, subject, body, priority, receipt, attached report formats and files)
// before it is sent.
namespace ReportLib
{
	using System;
	using System.Collections.Specialized;
	using System.Drawing;
	using System.IO;
	using System.Net.Mail;
	using System.Windows.Forms;

	/// <summary>
	/// Only the static Dialog is public; the form type is private to this class.
	/// </summary>
	public class Email
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Affiche le message à envoyer. Si l'utilisateur valide, les valeurs modifiées sont
		/// rendues par les paramètres ref et la fonction retourne vrai. _ImageFileName est
		/// l'image de l'état, montrée en aperçu.
		/// </summary>
		public static bool Dialog(Form _Parent, ref string _From, ref string _To, ref string _CC, ref bool _Notification, ref MailPriority _Priority,
			ref string _Subject, ref string _Body, ref StringCollection _AttachmentFiles,
			ref bool _PdfAttachment, ref bool _ExcelAttachment, ref bool _ImageAttachment, string _ImageFileName)
		{
			// The form is disposed at the end of the using block, which also frees the preview
			// bitmap in EmailForm.Dispose.
			using (EmailForm form = new EmailForm())
			{
				form.Tb_From.Text = _From;
				form.Tb_To.Text = _To;
				form.Tb_CC.Text = _CC;
				form.Cb_Notification.Checked = _Notification;
				// Maps the priority to the combo order Basse, Normale, Haute: Low to 0, High to 2,
				// any other value to 1.
				form.Cb_Priority.SelectedIndex = _Priority == MailPriority.Low ? 0 : _Priority == MailPriority.High ? 2 : 1;
				form.Tb_Subject.Text = _Subject;
				form.Tb_Body.Text = _Body;
				// A null list shows an empty file list.
				if (_AttachmentFiles != null) foreach (string file in _AttachmentFiles) form.Lb_Files.Items.Add(file);
				form.Cb_Pdf.Checked = _PdfAttachment;
				form.Cb_Excel.Checked = _ExcelAttachment;
				form.Cb_Image.Checked = _ImageAttachment;
				// The preview is shown only when a name is given and the file exists; otherwise
				// the picture box stays empty.
				if (!string.IsNullOrEmpty(_ImageFileName) && File.Exists(_ImageFileName))
				{
					// Image.FromStream needs its stream for the image's lifetime. Copying into a
					// new Bitmap lets the stream, and with it the file, close at once.
					using (FileStream stream = File.OpenRead(_ImageFileName)) form.Pic_Preview.Image = new Bitmap(Image.FromStream(stream));
				}

				// Any result but OK, such as Cancel, Escape or closing the window, returns false
				// and leaves every ref argument as the caller passed it.
				if ((_Parent == null ? form.ShowDialog() : form.ShowDialog(_Parent)) != DialogResult.OK) return false;

				_From = form.Tb_From.Text;
				_To = form.Tb_To.Text;
				_CC = form.Tb_CC.Text;
				_Notification = form.Cb_Notification.Checked;
				// Reverse of the mapping above: index 0 gives Low, 2 gives High, and any other
				// index gives Normal.
				_Priority = form.Cb_Priority.SelectedIndex == 0 ? MailPriority.Low : form.Cb_Priority.SelectedIndex == 2 ? MailPriority.High : MailPriority.Normal;
				_Subject = form.Tb_Subject.Text;
				_Body = form.Tb_Body.Text;
				// A new collection is returned, so the object the caller passed in is not changed.
				_AttachmentFiles = new StringCollection();
				// The list holds only strings, because only file names are ever added to it.
				foreach (string file in form.Lb_Files.Items) _AttachmentFiles.Add(file);
				_PdfAttachment = form.Cb_Pdf.Checked;
				_ExcelAttachment = form.Cb_Excel.Checked;
				_ImageAttachment = form.Cb_Image.Checked;
				return true;
			}
		}

		/// <summary>
		/// Built entirely in code. The fields are public so that Dialog can fill them before
		/// showing the form and read them back afterwards.
		/// </summary>
		private class EmailForm : Form
		{
			public TextBox Tb_From = new TextBox();
			public TextBox Tb_To = new TextBox();
			public TextBox Tb_CC = new TextBox();
			public TextBox Tb_Subject = new TextBox();
			public TextBox Tb_Body = new TextBox();
			public CheckBox Cb_Notification = new CheckBox();
			public ComboBox Cb_Priority = new ComboBox();
			public ListBox Lb_Files = new ListBox();
			public CheckBox Cb_Pdf = new CheckBox();
			public CheckBox Cb_Excel = new CheckBox();
			public CheckBox Cb_Image = new CheckBox();
			public PictureBox Pic_Preview = new PictureBox();

			public EmailForm()
			{
				Text = "Envoyer par e-mail";
				ClientSize = new Size(760, 520);
				StartPosition = FormStartPosition.CenterParent;
				FormBorderStyle = FormBorderStyle.FixedDialog;
				MaximizeBox = false;
				MinimizeBox = false;

				// Running top coordinate of the next row; each AddField row advances it by 28.
				int y = 12;
				AddField("De :", Tb_From, ref y);
				AddField("À :", Tb_To, ref y);
				AddField("Copie à :", Tb_CC, ref y);
				AddField("Objet :", Tb_Subject, ref y);

				Cb_Priority.DropDownStyle = ComboBoxStyle.DropDownList;
				Cb_Priority.Items.AddRange(new object[] { "Basse", "Normale", "Haute" });
				AddField("Priorité :", Cb_Priority, ref y);
				// Set after AddField, because AddField forces a width of 420.
				Cb_Priority.Width = 120;
				Cb_Notification.Text = "Demander un accusé de lecture";
				Cb_Notification.AutoSize = true;
				// AddField has already moved y to the next row, so y - 28 puts the check box on
				// the priority row, to the right of the 120-px combo.
				Cb_Notification.Location = new Point(240, y - 28);
				Controls.Add(Cb_Notification);

				Tb_Body.Multiline = true;
				Tb_Body.ScrollBars = ScrollBars.Vertical;
				Tb_Body.AcceptsReturn = true;
				Tb_Body.Location = new Point(100, y);
				Tb_Body.Size = new Size(420, 200);
				Controls.Add(new Label { Text = "Message :", Location = new Point(12, y + 3), AutoSize = true });
				Controls.Add(Tb_Body);
				// Skips the 200-px message box plus a 10-px gap.
				y += 210;

				Cb_Pdf.Text = "État PDF";
				Cb_Excel.Text = "État Excel";
				Cb_Image.Text = "Image de l'état";
				CheckBox[] boxes = { Cb_Pdf, Cb_Excel, Cb_Image };
				for (int i = 0; i < boxes.Length; i++)
				{
					boxes[i].AutoSize = true;
					// The three boxes are 140 px apart starting at x 100, so they sit at 100, 240
					// and 380.
					boxes[i].Location = new Point(100 + i * 140, y);
					Controls.Add(boxes[i]);
				}
				y += 28;

				Controls.Add(new Label { Text = "Fichiers joints :", Location = new Point(12, y + 3), AutoSize = true });
				Lb_Files.Location = new Point(100, y);
				Lb_Files.Size = new Size(420, 80);
				Controls.Add(Lb_Files);
				// Placed 86 px below the list's top, just under the 80-px list.
				Button btnAdd = new Button { Text = "Ajouter ...", Location = new Point(100, y + 86), Width = 100 };
				btnAdd.Click += (sender, e) =>
				{
					using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true })
						if (dialog.ShowDialog(this) == DialogResult.OK) Lb_Files.Items.AddRange(dialog.FileNames);
				};
				Button btnRemove = new Button { Text = "Retirer", Location = new Point(210, y + 86), Width = 100 };
				btnRemove.Click += (sender, e) =>
				{
					// Removes only the selected entry and does nothing when none is selected.
					if (Lb_Files.SelectedIndex >= 0) Lb_Files.Items.RemoveAt(Lb_Files.SelectedIndex);
				};
				Controls.Add(btnAdd);
				Controls.Add(btnRemove);

				Pic_Preview.Location = new Point(540, 12);
				Pic_Preview.Size = new Size(208, 294);
				// Zoom keeps the report image's aspect ratio inside the 208x294 box.
				Pic_Preview.SizeMode = PictureBoxSizeMode.Zoom;
				Pic_Preview.BorderStyle = BorderStyle.FixedSingle;
				Controls.Add(Pic_Preview);

				// A button with a DialogResult closes the modal form with that result.
				// AcceptButton maps Enter to Envoyer, except in the body box, whose AcceptsReturn
				// takes Enter for new lines.
				Button btnOk = new Button { Text = "Envoyer", DialogResult = DialogResult.OK, Location = new Point(560, 480), Width = 90 };
				Button btnCancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(658, 480), Width = 90 };
				Controls.Add(btnOk);
				Controls.Add(btnCancel);
				AcceptButton = btnOk;
				CancelButton = btnCancel;
			}

			//------------------------------------------------------------------------------------
			private void AddField(string _Label, Control _Control, ref int _Y)
			{
				// Labels sit at x 12, 3 px lower than their control at x 100, all 420 px wide.
				Controls.Add(new Label { Text = _Label, Location = new Point(12, _Y + 3), AutoSize = true });
				_Control.Location = new Point(100, _Y);
				_Control.Width = 420;
				Controls.Add(_Control);
				_Y += 28;
			}

			protected override void Dispose(bool disposing)
			{
				// The preview bitmap is created by Dialog, not by a designer, so the form disposes
				// it here.
				if (disposing && Pic_Preview.Image != null) Pic_Preview.Image.Dispose();
				base.Dispose(disposing);
			}
		}
	}
}
