// Form of Dialog.DataExportSelectFieldsList: the fields of a data model (DATAFIELDS rows with
// Name and Title), the ones given in XmlSelectedColumnsString checked first; the rows of the
// caller's query are exported to a CSV file with the checked fields, in the list order.
// GroupsList, when given, lets the user show only the fields of one group (DATAFIELDS Group).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
	/// <summary>
	/// Lets the user pick fields and export the rows of a query to a CSV file. The caller sets the
	/// SQL parts and the XML strings before the form is shown. Form_Load parses the model into
	/// Fields, marks the preselected names in Checked, then either fills the group combo (whose
	/// change runs FillFields) or calls FillFields directly. Checked is keyed by field name and
	/// outlives each refill of the list, so ticks made under one group remain when the group
	/// changes. Btn_Ok_Click exports the checked fields in model order.
	/// </summary>
	public class DataExportSelectFieldsList : Form
	{
		public string SqlSelect = "";
		public string SqlFrom = "";
		public string SqlWhere = "";
		public string SqlOrderBy = "";
		public string XmlDataBaseFieldsModelString = "";
		public string XmlSelectedColumnsString = "";
		/// <summary>
		/// When null, the group label and combo are hidden and every field is listed.
		/// </summary>
		public string[] GroupsList = null;

		internal ComboBox Cb_Group;
		internal Label Lab_Group;
		internal CheckedListBox Lb_Fields;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		private DataTable Fields;
		/// <summary>
		/// Holds the tick state of every field, including those hidden by the current group filter.
		/// </summary>
		private readonly Dictionary<string, bool> Checked = new Dictionary<string, bool>();

		//---------------------------------------------------------
		public DataExportSelectFieldsList()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Export des données", 320, 360);

			Panel Pan = FormKit.Content(this);
			Lab_Group = FormKit.TopLabel("Groupe");
			Cb_Group = new ComboBox();
			Cb_Group.DropDownStyle = ComboBoxStyle.DropDownList;
			Lb_Fields = new CheckedListBox();
			Lb_Fields.Dock = DockStyle.Fill;
			Lb_Fields.CheckOnClick = true;
			Pan.Controls.Add(Lb_Fields);
			FormKit.Stack(Pan, Lab_Group, Cb_Group, FormKit.TopLabel("Champs à exporter"));

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			// DialogResult.None stops a click from closing the form; the form closes only when
			// Btn_Ok_Click sets OK after the file has been written.
			Btn_Ok = FormKit.Btn("Exporter", DialogResult.None);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += Form_Load;
			Cb_Group.SelectedIndexChanged += delegate { FillFields(); };
			// ItemCheck fires before the item's state changes, so e.NewValue is the state about to
			// be applied.
			Lb_Fields.ItemCheck += delegate(object sender, ItemCheckEventArgs e) { Checked[((KeywordSearchSetting.FieldObject)Lb_Fields.Items[e.Index]).Name] = e.NewValue == CheckState.Checked; };
			Btn_Ok.Click += Btn_Ok_Click;
		}

		//---------------------------------------------------------
		private static XmlReader Reader(string _Xml)
		//---------------------------------------------------------
		{
			return XmlReader.Create(new StringReader(_Xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			DataSet Model = new DataSet();
			Model.ReadXml(Reader(XmlDataBaseFieldsModelString));
			Fields = Model.Tables["DATAFIELDS"];

			if (XmlSelectedColumnsString != "")
			{
				XmlDocument Selected = new XmlDocument();
				Selected.Load(Reader(XmlSelectedColumnsString));
				// Each FieldName text under Columns/Column marks that field as checked; a name
				// listed twice has no extra effect.
				foreach (XmlNode Node in Selected.SelectNodes("Columns/Column/FieldName")) Checked[Node.InnerText] = true;
			}

			Lab_Group.Visible = Cb_Group.Visible = GroupsList != null;
			if (GroupsList != null)
			{
				Cb_Group.Items.Add("Tous les groupes");
				Cb_Group.Items.AddRange(GroupsList);
				// Setting SelectedIndex to 0 raises SelectedIndexChanged, which runs FillFields,
				// so this branch needs no direct call.
				Cb_Group.SelectedIndex = 0;
			}
			else FillFields();
		}

		//---------------------------------------------------------
		private void FillFields()
		//---------------------------------------------------------
		{
			Lb_Fields.Items.Clear();
			// Fields is null when the model has no DATAFIELDS table, and the list then stays
			// empty.
			if (Fields == null) return;
			// Index 0 is the "all groups" entry. Filtering is also off when the model has no Group
			// column.
			bool ByGroup = Cb_Group.SelectedIndex > 0 && Fields.Columns.Contains("Group");
			foreach (DataRow Row in Fields.Rows)
			{
				if (ByGroup && Row["Group"].ToString() != Cb_Group.SelectedItem.ToString()) continue;
				string Name = Row["Name"].ToString();
				Lb_Fields.Items.Add(new KeywordSearchSetting.FieldObject(Name, Row["Title"].ToString()), Checked.ContainsKey(Name) && Checked[Name]);
			}
		}

		//---------------------------------------------------------
		private void Btn_Ok_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// The four parts are joined with single spaces; an empty part only adds extra spaces.
			DataTable Table = FormKit.Select(SqlSelect + " " + SqlFrom + " " + SqlWhere + " " + SqlOrderBy);
			List<string> Columns = new List<string>();
			List<string> Titles = new List<string>();
			foreach (DataRow Row in Fields.Rows)
			{
				string Name = Row["Name"].ToString();
				// Columns follow the order of the model rows, not the order of ticking. A checked
				// field the query did not return is skipped: with A and C checked and only A in
				// the result, only A is exported.
				if (Checked.ContainsKey(Name) && Checked[Name] && Table.Columns.Contains(Name))
				{
					Columns.Add(Name);
					Titles.Add(FormKit.LangText(Row["Title"].ToString()));
				}
			}
			// With nothing to export, a message is shown and the form stays open.
			if (Columns.Count == 0)
			{
				MessageBox.Show("Cochez au moins un champ à exporter.", "Export des données", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			string FileName = ExportTxt.AskFileName(this, "csv");
			// An empty name means the file choice was cancelled, and the form stays open.
			if (FileName == "") return;
			// Fields are separated by ";" and Encoding.UTF8 writes a byte order mark at the start
			// of the file.
			File.WriteAllText(FileName, ExportTxt.Write(Table, Columns.ToArray(), Titles.ToArray(), ";", true), Encoding.UTF8);
			DialogResult = DialogResult.OK;
		}
	}
}
