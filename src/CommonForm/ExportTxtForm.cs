// Form of Dialog.ExportTxt: writes the rows of the caller's query (SqlSelect, SqlFrom, SqlWhere,
// SqlOrderBy) to a text file, with the separator and header line chosen. Write() is the export
// itself, also used by DataExportSelectFieldsList.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CommonForm
{
	public class ExportTxt : Form
	{
		public string SqlSelect = "";
		public string SqlFrom = "";
		public string SqlWhere = "";
		public string SqlOrderBy = "";

		internal ComboBox Cb_Separator;
		internal CheckBox Chk_Header;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		private static readonly string[] Separators = { "\t", ";", "," };

		//---------------------------------------------------------
		public ExportTxt()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Export au format texte", 320, 120);

			Panel Pan = FormKit.Content(this);
			Cb_Separator = new ComboBox();
			Cb_Separator.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_Separator.Items.AddRange(new object[] { "Tabulation", "Point-virgule", "Virgule" });
			Cb_Separator.SelectedIndex = 1;
			Chk_Header = new CheckBox();
			Chk_Header.Text = "Première ligne : titres des colonnes";
			Chk_Header.Checked = true;
			FormKit.Stack(Pan, FormKit.TopLabel("Séparateur des colonnes"), Cb_Separator, Chk_Header);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Exporter", DialogResult.None);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Btn_Ok.Click += Btn_Ok_Click;
		}

		//---------------------------------------------------------
		private void Btn_Ok_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			string FileName = AskFileName(this, Cb_Separator.SelectedIndex == 0 ? "txt" : "csv");
			if (FileName == "") return;

			DataTable Table = FormKit.Select(SqlSelect + " " + SqlFrom + " " + SqlWhere + " " + SqlOrderBy);
			string[] Columns = new string[Table.Columns.Count];
			for (int i = 0; i < Columns.Length; i++) Columns[i] = Table.Columns[i].ColumnName;
			File.WriteAllText(FileName, Write(Table, Columns, Columns, Separators[Cb_Separator.SelectedIndex], Chk_Header.Checked), Encoding.UTF8);
			DialogResult = DialogResult.OK;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Asks where to save the export; "" when the user cancels.
		/// </summary>
		internal static string AskFileName(IWin32Window _Owner, string _Extension)
		//---------------------------------------------------------
		{
			using (SaveFileDialog Dlg = new SaveFileDialog())
			{
				Dlg.Title = "Exporter les données";
				Dlg.Filter = _Extension == "csv" ? "Fichier CSV (*.csv)|*.csv|Tous les fichiers (*.*)|*.*" : "Fichier texte (*.txt)|*.txt|Tous les fichiers (*.*)|*.*";
				Dlg.FileName = "Export." + _Extension;
				return Dlg.ShowDialog(_Owner) == DialogResult.OK ? Dlg.FileName : "";
			}
		}

		//---------------------------------------------------------
		/// <summary>
		/// The rows of _Table as text, one line a row, the given columns in order, separated
		/// by _Separator, with the titles as first line when _Header. Dates are written without
		/// their time when it is midnight; a value holding the separator, a quote or a line
		/// break is put in quotes (quotes doubled).
		/// </summary>
		public static string Write(DataTable _Table, string[] _Columns, string[] _Titles, string _Separator, bool _Header)
		//---------------------------------------------------------
		{
			StringBuilder Text = new StringBuilder();
			if (_Header)
			{
				for (int i = 0; i < _Titles.Length; i++) Text.Append((i > 0 ? _Separator : "") + Quote(_Titles[i], _Separator));
				Text.Append("\r\n");
			}
			foreach (DataRow Row in _Table.Rows)
			{
				for (int i = 0; i < _Columns.Length; i++)
				{
					object Value = Row[_Columns[i]];
					string Cell = Value is DateTime ? (((DateTime)Value).TimeOfDay == TimeSpan.Zero ? ((DateTime)Value).ToShortDateString() : Value.ToString()) : Value.ToString();
					Text.Append((i > 0 ? _Separator : "") + Quote(Cell, _Separator));
				}
				Text.Append("\r\n");
			}
			return Text.ToString();
		}

		//---------------------------------------------------------
		private static string Quote(string _Value, string _Separator)
		//---------------------------------------------------------
		{
			if (_Value.Contains(_Separator) || _Value.Contains("\"") || _Value.Contains("\n") || _Value.Contains("\r"))
				return "\"" + _Value.Replace("\"", "\"\"") + "\"";
			return _Value;
		}
	}
}
