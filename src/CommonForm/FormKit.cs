// Small shared helpers that the common dialogs built in code use: dialog frame, bottom button
// bar, French label of a multi-language title, and plain SQL reads on the open database.
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
	internal static class FormKit
	{
		//---------------------------------------------------------
		/// <summary>
		/// Gives a form the look of a fixed modal dialog of the given client size.
		/// </summary>
		public static void Frame(Form _Form, string _Text, int _Width, int _Height)
		//---------------------------------------------------------
		{
			_Form.Text = _Text;
			_Form.Font = new Font("Arial", 8.25F);
			_Form.FormBorderStyle = FormBorderStyle.FixedDialog;
			_Form.StartPosition = FormStartPosition.CenterParent;
			_Form.MaximizeBox = false;
			_Form.MinimizeBox = false;
			_Form.ShowInTaskbar = false;
			_Form.ClientSize = new Size(_Width, _Height);
		}

		//---------------------------------------------------------
		/// <summary>
		/// Adds the grey bottom bar with its buttons laid right to left (the first one given
		/// ends rightmost). Each button closes the form with its DialogResult, unless that is
		/// None. Must be called after the Fill content was added, so it docks first.
		/// </summary>
		public static Panel BottomBar(Form _Form, params Button[] _Buttons)
		//---------------------------------------------------------
		{
			Panel Bar = new Panel();
			Bar.Dock = DockStyle.Bottom;
			Bar.Height = 34;
			Bar.BackColor = Color.FromArgb(235, 235, 235);
			Bar.Padding = new Padding(10, 5, 10, 5);
			foreach (Button Btn in _Buttons)
			{
				Btn.Dock = DockStyle.Right;
				Btn.Width = 90;
				Bar.Controls.Add(Btn);
				Panel Gap = new Panel();
				Gap.Dock = DockStyle.Right;
				Gap.Width = 8;
				Bar.Controls.Add(Gap);
			}
			_Form.Controls.Add(Bar);
			return Bar;
		}

		//---------------------------------------------------------
		public static Button Btn(string _Text, DialogResult _Result)
		//---------------------------------------------------------
		{
			Button B = new Button();
			B.Text = _Text;
			B.DialogResult = _Result;
			B.FlatStyle = FlatStyle.System;
			return B;
		}

		//---------------------------------------------------------
		/// <summary>
		/// A label docked on top, used above an edit box.
		/// </summary>
		public static Label TopLabel(string _Text)
		//---------------------------------------------------------
		{
			Label Lab = new Label();
			Lab.Text = _Text;
			Lab.Dock = DockStyle.Top;
			Lab.Height = 18;
			Lab.TextAlign = ContentAlignment.BottomLeft;
			return Lab;
		}

		//---------------------------------------------------------
		/// <summary>
		/// A picture filling its container, the image zoomed to fit on the given background.
		/// </summary>
		public static PictureBox Picture(Color _BackColor)
		//---------------------------------------------------------
		{
			PictureBox Img = new PictureBox();
			Img.Dock = DockStyle.Fill;
			Img.SizeMode = PictureBoxSizeMode.Zoom;
			Img.BackColor = _BackColor;
			return Img;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Adds controls to a container so that they stack from the top in the given order
		/// (docking takes the last added first, so they are added in reverse).
		/// </summary>
		public static void Stack(Control _Parent, params Control[] _Controls)
		//---------------------------------------------------------
		{
			for (int i = _Controls.Length - 1; i >= 0; i--)
			{
				if (_Controls[i].Dock == DockStyle.None) _Controls[i].Dock = DockStyle.Top;
				_Parent.Controls.Add(_Controls[i]);
			}
		}

		//---------------------------------------------------------
		/// <summary>
		/// A padded panel that fills the form, for the dialog's content.
		/// </summary>
		public static Panel Content(Form _Form)
		//---------------------------------------------------------
		{
			Panel Pan = new Panel();
			Pan.Dock = DockStyle.Fill;
			Pan.Padding = new Padding(10);
			Pan.BackColor = Color.WhiteSmoke;
			_Form.Controls.Add(Pan);
			return Pan;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Picks the French part of a title written "lang=1036:Nom|lang=1033:Name"; a title
		/// without language marks is returned as it is.
		/// </summary>
		public static string LangText(string _Title)
		//---------------------------------------------------------
		{
			if (_Title == null || _Title.IndexOf("lang=") == -1) return _Title ?? "";
			string First = "";
			foreach (string Part in _Title.Split('|'))
			{
				int Colon = Part.IndexOf(':');
				if (Colon == -1) continue;
				string Text = Part.Substring(Colon + 1);
				if (Part.StartsWith("lang=1036")) return Text;
				if (First == "") First = Text;
			}
			return First;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Loads a picture into memory so that its file stays free (it may be replaced while
		/// the picture is shown); null when the file is missing.
		/// </summary>
		public static Image LoadImage(string _FileName)
		//---------------------------------------------------------
		{
			if (_FileName == null || _FileName == "" || !System.IO.File.Exists(_FileName)) return null;
			using (System.IO.MemoryStream Stream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(_FileName)))
			using (Image Img = Image.FromStream(Stream))
			{
				return new Bitmap(Img);
			}
		}

		//---------------------------------------------------------
		/// <summary>
		/// Runs a SELECT on the open database and returns its rows; each parameter pair is a
		/// name ("@x") followed by its value.
		/// </summary>
		public static DataTable Select(string _Sql, params object[] _Params)
		//---------------------------------------------------------
		{
			DataTable Table = new DataTable();
			using (SQLiteCommand Cmd = Command(_Sql, _Params))
			using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter(Cmd))
			{
				Adapter.Fill(Table);
			}
			return Table;
		}

		//---------------------------------------------------------
		public static int Execute(string _Sql, params object[] _Params)
		//---------------------------------------------------------
		{
			using (SQLiteCommand Cmd = Command(_Sql, _Params))
			{
				return Cmd.ExecuteNonQuery();
			}
		}

		//---------------------------------------------------------
		public static object Scalar(string _Sql, params object[] _Params)
		//---------------------------------------------------------
		{
			using (SQLiteCommand Cmd = Command(_Sql, _Params))
			{
				return Cmd.ExecuteScalar();
			}
		}

		//---------------------------------------------------------
		private static SQLiteCommand Command(string _Sql, object[] _Params)
		//---------------------------------------------------------
		{
			SQLiteCommand Cmd = new SQLiteCommand(_Sql, DataBaseLib.DB.Connection.DBConnection);
			for (int i = 0; i + 1 < _Params.Length; i += 2)
			{
				Cmd.Parameters.Add(new SQLiteParameter((string)_Params[i], _Params[i + 1] ?? DBNull.Value));
			}
			return Cmd;
		}
	}
}
