// Form of Dialog.DataQuery: the search settings of a list, kept per file in the data base
// (BDObject, object ObjClassName): a keyword (Keyword), a sort field and order (Sort), or a
// condition "field operator value" turned into an SQL expression (Query). The fields come from
// the DATAFIELDS rows of the XML data model (Name, Title; KeywordSearchField and SortField say
// which ones may be used, all of them when the column is missing).
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
	/// <summary>
	/// DlgType decides which settings are shown and saved. Each mode reads and writes its own keys
	/// under ObjClassName, so sort, query and keyword settings don't overwrite each other.
	/// </summary>
	public class DataQuery : Form
	{
		public Dialog.DataQuery.Type DlgType = Dialog.DataQuery.Type.None;
		public string XmlDataBaseFieldsModelString = "";
		public string ObjClassName = "";

		internal TextBox Ed_Keyword;
		internal ComboBox Cb_Field;
		internal ComboBox Cb_Operator;
		internal CheckBox Chk_Descending;
		internal TextBox Ed_Value;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		/// <summary>
		/// The position of each text is the operator number used by Expression and QueryXml. The
		/// text itself is what gets stored under DataQuery_Operator, so renaming or reordering
		/// these strings changes how saved settings are read back.
		/// </summary>
		private static readonly string[] Operators = { "contient", "est égal à", "commence par", "est différent de", "est supérieur à", "est inférieur à" };

		//---------------------------------------------------------
		public DataQuery()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Recherche", 340, 170);

			Ed_Keyword = new TextBox();
			Cb_Field = new ComboBox();
			Cb_Field.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_Operator = new ComboBox();
			Cb_Operator.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_Operator.Items.AddRange(Operators);
			Cb_Operator.SelectedIndex = 0;
			Chk_Descending = new CheckBox();
			Chk_Descending.Text = "Ordre décroissant";
			Ed_Value = new TextBox();

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			// Ok is given DialogResult.None so that Btn_Ok_Click saves the settings first and only
			// then closes the form with OK.
			Btn_Ok = FormKit.Btn("Ok", DialogResult.None);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += Form_Load;
			Btn_Ok.Click += Btn_Ok_Click;
		}

		//---------------------------------------------------------
		private string Get(string _Property)
		//---------------------------------------------------------
		{
			// Every key is scoped to the open file (AppData.Id_File) and to ObjClassName, so each
			// list keeps its own search settings.
			return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, ObjClassName, _Property, "");
		}

		//---------------------------------------------------------
		private void Set(string _Property, string _Value)
		//---------------------------------------------------------
		{
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, ObjClassName, _Property, _Value);
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// The layout is built at Load rather than in the constructor, because the caller sets
			// DlgType after constructing the form.
			Panel Pan = FormKit.Content(this);
			switch (DlgType)
			{
				case Dialog.DataQuery.Type.Sort:
					Text = "Tri de la liste";
					FormKit.Stack(Pan, FormKit.TopLabel("Trier par"), Cb_Field, Chk_Descending);
					break;
				case Dialog.DataQuery.Type.Query:
					Text = "Recherche avancée";
					FormKit.Stack(Pan, FormKit.TopLabel("Champ"), Cb_Field, Cb_Operator, FormKit.TopLabel("Valeur"), Ed_Value);
					break;
				default:
					Text = "Recherche par mot clé";
					FormKit.Stack(Pan, FormKit.TopLabel("Mot clé"), Ed_Keyword);
					break;
			}
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);

			if (XmlDataBaseFieldsModelString != "")
			{
				DataSet Model = new DataSet();
				// DTD processing is prohibited and no resolver is set, so the model string cannot
				// make the reader load external content.
				Model.ReadXml(XmlReader.Create(new StringReader(XmlDataBaseFieldsModelString), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
				DataTable Fields = Model.Tables["DATAFIELDS"];
				// Both Query and Keyword modes filter fields with the KeywordSearchField column.
				// Only Sort uses SortField.
				string Flag = DlgType == Dialog.DataQuery.Type.Sort ? "SortField" : "KeywordSearchField";
				if (Fields != null)
				{
					foreach (DataRow Row in Fields.Rows)
					{
						// A field is skipped only when the flag column exists, its value is not
						// null, and the value converts to false. A missing column or a null value
						// keeps the field.
						if (Fields.Columns.Contains(Flag) && Row[Flag] != DBNull.Value && !Convert.ToBoolean(Row[Flag])) continue;
						Cb_Field.Items.Add(new KeywordSearchSetting.FieldObject(Row["Name"].ToString(), Row["Title"].ToString()));
					}
				}
			}

			Ed_Keyword.Text = Get("DataQuery_Keyword");
			Ed_Value.Text = Get("DataQuery_Value");
			Chk_Descending.Checked = Get("DataQuery_SortDesc") == "1";
			// Sort and Query keep their saved field under separate keys.
			string Field = Get(DlgType == Dialog.DataQuery.Type.Sort ? "DataQuery_SortField" : "DataQuery_Field");
			// If no item matches the saved name, SelectedIndex stays -1 and the next line falls
			// back to the first field.
			for (int i = 0; i < Cb_Field.Items.Count; i++)
				if (((KeywordSearchSetting.FieldObject)Cb_Field.Items[i]).Name == Field) Cb_Field.SelectedIndex = i;
			if (Cb_Field.SelectedIndex == -1 && Cb_Field.Items.Count > 0) Cb_Field.SelectedIndex = 0;
			// The operator is saved as its text, so an unknown text gives -1 and the default
			// "contient" from the constructor stays selected.
			int Op = Array.IndexOf(Operators, Get("DataQuery_Operator"));
			if (Op != -1) Cb_Operator.SelectedIndex = Op;
		}

		//---------------------------------------------------------
		/// <summary>
		/// The SQL condition of "field operator value"; quotes of the value are doubled.
		/// </summary>
		public static string Expression(string _Field, int _Operator, string _Value)
		//---------------------------------------------------------
		{
			// Example: Expression("Nom", 2, "O'Brien") returns [Nom] LIKE 'O''Brien%'. Operator 0,
			// or any number not listed here, gives the "contient" form LIKE '%value%'.
			string Value = _Value.Replace("'", "''");
			string Field = "[" + _Field + "]";
			switch (_Operator)
			{
				case 1: return Field + "='" + Value + "'";
				case 2: return Field + " LIKE '" + Value + "%'";
				case 3: return Field + "<>'" + Value + "'";
				case 4: return Field + ">'" + Value + "'";
				case 5: return Field + "<'" + Value + "'";
				default: return Field + " LIKE '%" + Value + "%'";
			}
		}

		//---------------------------------------------------------
		/// <summary>
		/// The filter as CommonLib.DataList reads it: one condition "field operator value".
		/// </summary>
		public static string QueryXml(string _Field, int _Operator, string _Value)
		//---------------------------------------------------------
		{
			// These entries are in the same order as Operators, with "commence par" mapping to
			// BEGINS. Math.Max turns a SelectedIndex of -1 into 0, which is LIKE. Field and value
			// are XML-escaped, so a value of a&b is written as a&amp;b.
			string[] SqlOperators = { "LIKE", "=", "BEGINS", "<>", ">", "<" };
			return "<Query><Condition><FieldName>" + System.Security.SecurityElement.Escape(_Field) + "</FieldName><Operator>" + SqlOperators[Math.Max(0, _Operator)]
				+ "</Operator><Value>" + System.Security.SecurityElement.Escape(_Value) + "</Value></Condition></Query>";
		}

		//---------------------------------------------------------
		private void Btn_Ok_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// When the model gave no fields, Field is "", and the Query branch below then stores
			// empty filters.
			string Field = Cb_Field.SelectedItem == null ? "" : ((KeywordSearchSetting.FieldObject)Cb_Field.SelectedItem).Name;
			switch (DlgType)
			{
				case Dialog.DataQuery.Type.Sort:
					Set("DataQuery_SortField", Field);
					Set("DataQuery_SortDesc", Chk_Descending.Checked ? "1" : "0");
					break;
				case Dialog.DataQuery.Type.Query:
					Set("DataQuery_Field", Field);
					// The operator is saved as its text; Form_Load maps it back to an index with
					// Array.IndexOf.
					Set("DataQuery_Operator", Cb_Operator.SelectedItem.ToString());
					Set("DataQuery_Value", Ed_Value.Text);
					// If the field or the value is empty, both the expression and the Query key
					// are stored as "", which clears the filter.
					Set("DataQuery_Expression", Field == "" || Ed_Value.Text == "" ? "" : Expression(Field, Cb_Operator.SelectedIndex, Ed_Value.Text));
					// The lists read their saved filter from the "Query" key, as CommonLib.DataList XML.
					Set("Query", Field == "" || Ed_Value.Text == "" ? "" : QueryXml(Field, Cb_Operator.SelectedIndex, Ed_Value.Text));
					break;
				default:
					// Keyword mode saves only the trimmed keyword and leaves the other keys
					// unchanged.
					Set("DataQuery_Keyword", Ed_Keyword.Text.Trim());
					break;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
