// Forms of Dialog.EndUserReportingBuilder and Dialog.EndUserReportingViewer: lists that the user
// builds himself. A list is a title and the columns chosen among those of the caller's query
// (SqlFromCommand, "FROM ... [WHERE ...]"); the lists are kept per file in the data base
// (BDObject, object "EndUserReporting": "List" holds their ids, "Title<Id>" and "Columns<Id>"
// each one's title and columns separated by "|"). The viewer shows the rows of a list.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
	/// <summary>
	/// Edits one list. Id_Data -1 starts a new list, and after OK it holds the saved id. Form_Load
	/// doesn't read the stored title, so Ed_Title keeps whatever was put in it before Load.
	/// </summary>
	public class EndUserReportingBuilder : Form
	{
		/// <summary>
		/// All lists are stored under this object name, scoped to the open file.
		/// </summary>
		public const string ObjectName = "EndUserReporting";

		public int Id_Data = -1;
		public ReportingLib.ReportingType ReportingType = ReportingLib.ReportingType.ListGrid;
		/// <summary>Saves the list as a new one instead of replacing Id_Data.</summary>
		public bool Copy = false;
		/// <summary>
		/// This has to start at FROM, because the code puts "SELECT * " or "SELECT columns " in
		/// front of it.
		/// </summary>
		public string SqlFromCommand = "";

		internal TextBox Ed_Title;
		internal CheckedListBox Lb_Columns;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public EndUserReportingBuilder()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Liste personnalisée", 340, 380);

			Panel Pan = FormKit.Content(this);
			Ed_Title = new TextBox();
			Lb_Columns = new CheckedListBox();
			Lb_Columns.Dock = DockStyle.Fill;
			Lb_Columns.CheckOnClick = true;
			Pan.Controls.Add(Lb_Columns);
			FormKit.Stack(Pan, FormKit.TopLabel("Titre"), Ed_Title, FormKit.TopLabel("Colonnes"));

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			// Ok is given DialogResult.None so Btn_Ok_Click can validate and keep the form open
			// when the input is incomplete.
			Btn_Ok = FormKit.Btn("Ok", DialogResult.None);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += Form_Load;
			Btn_Ok.Click += Btn_Ok_Click;
		}

		//---------------------------------------------------------
		/// <summary>Names of the columns of "SELECT * " + _SqlFromCommand.</summary>
		public static List<string> QueryColumns(string _SqlFromCommand)
		//---------------------------------------------------------
		{
			List<string> Names = new List<string>();
			// LIMIT 0 returns the schema without any rows. For example, "FROM Clients WHERE
			// Ville='X'" runs as "SELECT * FROM Clients WHERE Ville='X' LIMIT 0".
			foreach (DataColumn Column in FormKit.Select("SELECT * " + _SqlFromCommand + " LIMIT 0").Columns) Names.Add(Column.ColumnName);
			return Names;
		}

		//---------------------------------------------------------
		private static string Get(string _Property)
		//---------------------------------------------------------
		{
			return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, ObjectName, _Property, "");
		}

		//---------------------------------------------------------
		/// <summary>Ids of the saved lists, in creation order.</summary>
		public static List<int> ListIds()
		//---------------------------------------------------------
		{
			List<int> Ids = new List<int>();
			// "List" holds ids joined by "|"; for example "3|5|8" gives [3, 5, 8], and an empty
			// value gives an empty list.
			foreach (string Id in Get("List").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries)) Ids.Add(int.Parse(Id));
			return Ids;
		}

		//---------------------------------------------------------
		public static string GetTitle(int _Id)
		//---------------------------------------------------------
		{
			return Get("Title" + _Id.ToString());
		}

		//---------------------------------------------------------
		public static string[] GetColumns(int _Id)
		//---------------------------------------------------------
		{
			// Column names are split on "|", so a stored "Nom|Ville" gives two names and an empty
			// value gives none.
			return Get("Columns" + _Id.ToString()).Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
		}

		//---------------------------------------------------------
		/// <summary>Saves a list; -1 creates one. Returns its id.</summary>
		public static int Save(int _Id, string _Title, string[] _Columns)
		//---------------------------------------------------------
		{
			int FileId = AppLib.AppData.Id_File;
			List<int> Ids = ListIds();
			int Id = _Id;
			// An id that isn't in "List" is also treated as new and gets a fresh id. LastId only
			// grows: with LastId 7 and List "3|5", the new list gets id 8 and List becomes
			// "3|5|8".
			if (Id == -1 || !Ids.Contains(Id))
			{
				Id = DataBaseLib.BDObject.GetIntValue(FileId, ObjectName, "LastId", 0) + 1;
				DataBaseLib.BDObject.SetIntValue(FileId, ObjectName, "LastId", Id);
				Ids.Add(Id);
				DataBaseLib.BDObject.SetStringValue(FileId, ObjectName, "List", string.Join("|", Ids.ConvertAll(x => x.ToString()).ToArray()));
			}
			// The title and columns are written for both new and existing ids, so an edit replaces
			// them.
			DataBaseLib.BDObject.SetStringValue(FileId, ObjectName, "Title" + Id.ToString(), _Title);
			DataBaseLib.BDObject.SetStringValue(FileId, ObjectName, "Columns" + Id.ToString(), string.Join("|", _Columns));
			return Id;
		}

		//---------------------------------------------------------
		public static void Delete(int _Id)
		//---------------------------------------------------------
		{
			// Only the id is removed from "List". Title<Id> and Columns<Id> stay stored, and
			// LastId keeps the removed id from being handed out again.
			List<int> Ids = ListIds();
			Ids.Remove(_Id);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, ObjectName, "List", string.Join("|", Ids.ConvertAll(x => x.ToString()).ToArray()));
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// Saved columns come first, checked and in their saved order, followed by the other
			// query columns unchecked. A saved column that the query no longer has still appears
			// checked.
			List<string> Selected = new List<string>(Id_Data != -1 ? GetColumns(Id_Data) : new string[0]);
			foreach (string Name in Selected) Lb_Columns.Items.Add(Name, true);
			foreach (string Name in QueryColumns(SqlFromCommand))
				if (!Selected.Contains(Name)) Lb_Columns.Items.Add(Name, false);
			// A copy gets "Copie de " in front of its title, but only when a title was preset.
			if (Copy && Ed_Title.Text != "") Ed_Title.Text = "Copie de " + Ed_Title.Text;
		}

		//---------------------------------------------------------
		private void Btn_Ok_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			if (Ed_Title.Text.Trim() == "" || Lb_Columns.CheckedItems.Count == 0)
			{
				MessageBox.Show("Donnez un titre et cochez au moins une colonne.", "Liste personnalisée", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			List<string> Columns = new List<string>();
			// CheckedItems follows the order of the list, so the saved column order is the order
			// shown in the box.
			foreach (object Item in Lb_Columns.CheckedItems) Columns.Add(Item.ToString());
			// Copy forces -1, so Save creates a new id and the source list is left unchanged.
			Id_Data = Save(Copy ? -1 : Id_Data, Ed_Title.Text.Trim(), Columns.ToArray());
			DialogResult = DialogResult.OK;
		}
	}

	/// <summary>
	/// Item 0 of Cb_List is the default list; item i from 1 on shows the list Ids[i - 1].
	/// </summary>
	public class EndUserReportingViewer : Form
	{
		public ReportingLib.ReportingType ReportingType = ReportingLib.ReportingType.ListGrid;
		public string SqlFromCommand = "";
		/// <summary>Columns of the default list, as written after SELECT.</summary>
		public string SqlDefaultColumns = "*";
		/// <summary>XML data model whose DATAFIELDS rows give the column titles (Name, Title).</summary>
		public string XmlDataBaseFieldsModel = "";

		internal ComboBox Cb_List;
		internal Button Btn_New;
		internal Button Btn_Edit;
		internal Button Btn_Copy;
		internal Button Btn_Delete;
		internal DataGridView Grid_List;
		internal Button Btn_Export;
		internal Button Btn_Close;

		/// <summary>
		/// This list runs parallel to Cb_List, shifted by one for the default entry.
		/// </summary>
		private readonly List<int> Ids = new List<int>();

		//---------------------------------------------------------
		public EndUserReportingViewer()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Listes personnalisées", 760, 480);
			FormBorderStyle = FormBorderStyle.Sizable;
			MaximizeBox = true;

			Panel Pan = FormKit.Content(this);
			Grid_List = new DataGridView();
			Grid_List.Dock = DockStyle.Fill;
			Grid_List.ReadOnly = true;
			Grid_List.AllowUserToAddRows = false;
			Grid_List.AllowUserToDeleteRows = false;
			Grid_List.RowHeadersVisible = false;
			Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			Cb_List = new ComboBox();
			Cb_List.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_List.Width = 260;
			Btn_New = new Button();
			Btn_New.Text = "Nouvelle";
			Btn_Edit = new Button();
			Btn_Edit.Text = "Modifier";
			Btn_Copy = new Button();
			Btn_Copy.Text = "Copier";
			Btn_Delete = new Button();
			Btn_Delete.Text = "Supprimer";
			FlowLayoutPanel Tools = new FlowLayoutPanel();
			Tools.Height = 30;
			Tools.Controls.AddRange(new Control[] { Cb_List, Btn_New, Btn_Edit, Btn_Copy, Btn_Delete });
			Pan.Controls.Add(Grid_List);
			FormKit.Stack(Pan, Tools);

			Btn_Close = FormKit.Btn("Fermer", DialogResult.OK);
			Btn_Export = FormKit.Btn("Exporter...", DialogResult.None);
			FormKit.BottomBar(this, Btn_Close, Btn_Export);
			CancelButton = Btn_Close;

			// -1 selects the default list, because IndexOf(-1) + 1 gives 0.
			Load += delegate { LoadLists(-1); };
			Cb_List.SelectedIndexChanged += delegate { ShowList(); };
			Btn_New.Click += delegate { Edit(-1, "", false); };
			Btn_Edit.Click += delegate { Edit(CurrentId, Cb_List.Text, false); };
			Btn_Copy.Click += delegate { Edit(CurrentId, Cb_List.Text, true); };
			Btn_Delete.Click += Btn_Delete_Click;
			Btn_Export.Click += Btn_Export_Click;
		}

		//---------------------------------------------------------
		private int CurrentId
		//---------------------------------------------------------
		{
			// Example: SelectedIndex 2 gives Ids[1]; index 0 (the default list) or -1 gives -1.
			get { return Cb_List.SelectedIndex <= 0 ? -1 : Ids[Cb_List.SelectedIndex - 1]; }
		}

		//---------------------------------------------------------
		private void LoadLists(int _SelectId)
		//---------------------------------------------------------
		{
			Ids.Clear();
			Ids.AddRange(EndUserReportingBuilder.ListIds());
			Cb_List.Items.Clear();
			Cb_List.Items.Add("Liste par défaut");
			foreach (int Id in Ids) Cb_List.Items.Add(EndUserReportingBuilder.GetTitle(Id));
			// Example: with Ids [3, 5, 8] and _SelectId 8, the index is 2 + 1 = 3. Items.Clear has
			// reset the selection to -1, so this assignment always raises SelectedIndexChanged and
			// reloads the grid.
			Cb_List.SelectedIndex = Ids.IndexOf(_SelectId) + 1;
		}

		//---------------------------------------------------------
		private void ShowList()
		//---------------------------------------------------------
		{
			// The default list cannot be edited, copied or deleted.
			Btn_Edit.Enabled = Btn_Copy.Enabled = Btn_Delete.Enabled = CurrentId != -1;
			string Columns = SqlDefaultColumns;
			if (CurrentId != -1)
			{
				List<string> Quoted = new List<string>();
				// Each saved name is bracketed, so Nom and Ville become "[Nom], [Ville]".
				foreach (string Name in EndUserReportingBuilder.GetColumns(CurrentId)) Quoted.Add("[" + Name + "]");
				Columns = string.Join(", ", Quoted.ToArray());
			}
			Grid_List.DataSource = FormKit.Select("SELECT " + Columns + " " + SqlFromCommand);

			if (XmlDataBaseFieldsModel == "") return;
			DataSet Model = new DataSet();
			Model.ReadXml(XmlReader.Create(new StringReader(XmlDataBaseFieldsModel), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
			if (!Model.Tables.Contains("DATAFIELDS")) return;
			foreach (DataRow Row in Model.Tables["DATAFIELDS"].Rows)
			{
				// Columns are looked up by name. A model field missing from the grid gives null
				// and keeps its header.
				DataGridViewColumn Column = Grid_List.Columns[Row["Name"].ToString()];
				if (Column != null) Column.HeaderText = FormKit.LangText(Row["Title"].ToString());
			}
		}

		//---------------------------------------------------------
		private void Edit(int _Id, string _Title, bool _Copy)
		//---------------------------------------------------------
		{
			int Id = _Id;
			string Title = _Id == -1 ? "" : _Title;
			// The list box is reloaded only when the builder is confirmed, and the saved or new
			// list is then selected.
			if (Dialog.EndUserReportingBuilder.Show(ref Id, ref Title, ReportingType, SqlFromCommand, _Copy)) LoadLists(Id);
		}

		//---------------------------------------------------------
		private void Btn_Delete_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// The deletion goes ahead only after the confirmation dialog, where the user has to
			// type OUI.
			if (!Dialog.DeleteConfirmMsg.Show("Suppression", "Confirmez-vous la suppression de la liste « " + Cb_List.Text + " » ?", false)) return;
			EndUserReportingBuilder.Delete(CurrentId);
			LoadLists(-1);
		}

		//---------------------------------------------------------
		private void Btn_Export_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// The cast relies on ShowList having set DataSource to the table returned by
			// FormKit.Select.
			DataTable Table = (DataTable)Grid_List.DataSource;
			string FileName = ExportTxt.AskFileName(this, "csv");
			if (FileName == "") return;
			string[] Columns = new string[Table.Columns.Count];
			string[] Titles = new string[Table.Columns.Count];
			for (int i = 0; i < Columns.Length; i++)
			{
				Columns[i] = Table.Columns[i].ColumnName;
				// Headers are taken from the grid, so the export uses the titles set from the data
				// model.
				Titles[i] = Grid_List.Columns[Columns[i]].HeaderText;
			}
			File.WriteAllText(FileName, ExportTxt.Write(Table, Columns, Titles, ";", true), System.Text.Encoding.UTF8);
		}
	}
}
