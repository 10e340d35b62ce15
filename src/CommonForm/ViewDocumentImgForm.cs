// Forms of Dialog.ViewDocumentImg and Dialog.ViewDocumentImg_: a picture viewer. The first one
// shows one file or goes through a list of files; the second one shows a file, or the picture
// of row ImageId of an XML data set (a column holding the picture as bytes or base64 text).
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
	/// <summary>
	/// Picture viewer over the file paths in DataDoc, with Previous and Next to move through them.
	/// When FileName is set, Load replaces DataDoc with a one-item list holding only that file, so
	/// FileName wins over any list given.
	/// </summary>
	public class ViewDocumentImg : Form
	{
		public string FileName = "";
		public string Title = "";
		public StringCollection DataDoc = new StringCollection();
		/// <summary>
		/// Position in DataDoc of the picture shown. The caller may set it before showing to choose
		/// the first page; any value below 0 opens the first page.
		/// </summary>
		public int Index = -1;

		internal PictureBox Img_View;
		internal Button Btn_Previous;
		internal Button Btn_Next;
		internal Label Lab_Position;
		internal Button Btn_Close;

		//---------------------------------------------------------
		public ViewDocumentImg()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Document", 640, 560);
			FormBorderStyle = FormBorderStyle.Sizable;
			MaximizeBox = true;

			Panel Pan = FormKit.Content(this);
			Img_View = FormKit.Picture(Color.White);
			Pan.Controls.Add(Img_View);

			Btn_Close = FormKit.Btn("Fermer", DialogResult.OK);
			Btn_Next = FormKit.Btn("Suivant >", DialogResult.None);
			Btn_Previous = FormKit.Btn("< Précédent", DialogResult.None);
			Panel Bar = FormKit.BottomBar(this, Btn_Close, Btn_Next, Btn_Previous);
			Lab_Position = new Label();
			Lab_Position.Dock = DockStyle.Left;
			Lab_Position.TextAlign = ContentAlignment.MiddleLeft;
			Bar.Controls.Add(Lab_Position);
			AcceptButton = CancelButton = Btn_Close;

			// Runs at Load, after the caller has set the public fields, so Title, FileName and
			// Index are read here rather than in the constructor.
			Load += delegate
			{
				if (Title != "") Text = Title;
				if (FileName != "")
				{
					DataDoc = new StringCollection();
					DataDoc.Add(FileName);
				}
				// Index -1 becomes 0. A value past the end is clamped by ShowPage: with 3 files,
				// Index 7 opens page 3.
				ShowPage(Index < 0 ? 0 : Index);
			};
			Btn_Previous.Click += delegate { ShowPage(Index - 1); };
			Btn_Next.Click += delegate { ShowPage(Index + 1); };
		}

		//---------------------------------------------------------
		private void ShowPage(int _Index)
		//---------------------------------------------------------
		{
			// With an empty list nothing is loaded, and the label and buttons keep their initial
			// state.
			if (DataDoc.Count == 0) return;
			// Clamps into 0..Count-1, so the button handlers can pass Index-1 or Index+1 without
			// checking: with 3 files, -1 gives 0 and 5 gives 2.
			Index = Math.Max(0, Math.Min(_Index, DataDoc.Count - 1));
			// The form owns the picture it shows, so the previous one is disposed before it is
			// replaced.
			if (Img_View.Image != null) Img_View.Image.Dispose();
			Img_View.Image = FormKit.LoadImage(DataDoc[Index]);
			// One-based for display: Index 0 of 3 files shows "1 / 3".
			Lab_Position.Text = (Index + 1).ToString() + " / " + DataDoc.Count.ToString();
			Btn_Previous.Enabled = Index > 0;
			Btn_Next.Enabled = Index < DataDoc.Count - 1;
		}
	}

	/// <summary>
	/// Shows a single picture, from ImageFileName when that is not empty, otherwise from row
	/// ImageId of the data set in XmlDataString.
	/// </summary>
	public class ViewDocumentImg_ : Form
	{
		public int ImageId = -1;
		public string ImageLabel = "";
		public string ImageFileName = "";
		public string XmlDataString = "";

		internal PictureBox Img_View;
		internal Button Btn_Close;

		//---------------------------------------------------------
		public ViewDocumentImg_()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Image", 640, 560);
			FormBorderStyle = FormBorderStyle.Sizable;
			MaximizeBox = true;

			Panel Pan = FormKit.Content(this);
			Img_View = FormKit.Picture(Color.White);
			Pan.Controls.Add(Img_View);

			Btn_Close = FormKit.Btn("Fermer", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Close);
			AcceptButton = CancelButton = Btn_Close;

			Load += delegate
			{
				if (ImageLabel != "") Text = ImageLabel;
				// If ImageFromXml finds nothing it returns null, and the picture box stays empty.
				Img_View.Image = ImageFileName != "" ? FormKit.LoadImage(ImageFileName) : ImageFromXml(XmlDataString, ImageId);
			};
		}

		//---------------------------------------------------------
		/// <summary>
		/// The picture of the row whose ImageId (or Id) is _ImageId, from its first column
		/// named Image, Img or ImageData; null when there is none.
		/// </summary>
		public static Image ImageFromXml(string _XmlDataString, int _ImageId)
		//---------------------------------------------------------
		{
			if (_XmlDataString == "") return null;
			DataSet Data = new DataSet();
			// With DTDs prohibited and no resolver, a document that contains a DTD throws instead
			// of being expanded.
			Data.ReadXml(XmlReader.Create(new StringReader(_XmlDataString), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
			foreach (DataTable Table in Data.Tables)
			{
				// ImageId is preferred over Id. A table missing an id column or a picture column
				// is skipped.
				string IdColumn = Table.Columns.Contains("ImageId") ? "ImageId" : (Table.Columns.Contains("Id") ? "Id" : "");
				string ImgColumn = Table.Columns.Contains("Image") ? "Image" : (Table.Columns.Contains("Img") ? "Img" : (Table.Columns.Contains("ImageData") ? "ImageData" : ""));
				if (IdColumn == "" || ImgColumn == "") continue;
				foreach (DataRow Row in Table.Rows)
				{
					// Ids are compared as text, so a cell holding "12" matches ImageId 12. Rows
					// with no picture are skipped, and the first match is returned.
					if (Row[IdColumn].ToString() != _ImageId.ToString() || Row[ImgColumn] == DBNull.Value) continue;
					// A column typed as bytes is used as is. Any other value is decoded as base64,
					// which throws on text that is not valid base64.
					byte[] Bytes = Row[ImgColumn] is byte[] ? (byte[])Row[ImgColumn] : Convert.FromBase64String(Row[ImgColumn].ToString());
					// The picture is copied into a new Bitmap because an image from
					// Image.FromStream needs its stream to stay open; the copy outlives both using
					// blocks.
					using (MemoryStream Stream = new MemoryStream(Bytes))
					using (Image Img = Image.FromStream(Stream))
						return new Bitmap(Img);
				}
			}
			return null;
		}
	}
}
