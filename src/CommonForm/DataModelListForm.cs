// Form of Dialog.DataModelList: the models of an XML data file shown as a tree by the groups of
// an XML group file; the chosen model's tag is returned in DataTag. Rows are read from the
// first table of each file: a model has Tag (or Name), Title and Group; a group has Tag (or
// Name) and Title. The groups named in Dialog.DataModelList.ExpandedNodesList open expanded.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// The caller sets XmlDataFileName and XmlGroupFileName and may preset DataTag; a preset
	/// DataTag selects the model node with the same tag when the tree is built. Each selection of a
	/// model node writes that node's tag back into DataTag.
	/// </summary>
	public class DataModelList : Form
	{
		/// <summary>
		/// An empty name or a missing file makes FirstTable return null, and Form_Load then skips
		/// that level of the tree.
		/// </summary>
		public string XmlDataFileName = "";
		public string XmlGroupFileName = "";
		public string DataTag = "";

		internal TreeView Tv_Models;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public DataModelList()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Sélection d'un modèle", 360, 380);

			Panel Pan = FormKit.Content(this);
			Tv_Models = new TreeView();
			Tv_Models.Dock = DockStyle.Fill;
			// With HideSelection off, the preselected model stays highlighted while the tree
			// doesn't have focus.
			Tv_Models.HideSelection = false;
			Pan.Controls.Add(Tv_Models);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += Form_Load;
			// Group nodes keep a null Tag, so only model nodes, tagged in Form_Load, enable Ok and
			// change DataTag. A model whose tag came out as "" still counts, because its Tag is ""
			// rather than null.
			Tv_Models.AfterSelect += delegate { Btn_Ok.Enabled = Tv_Models.SelectedNode != null && Tv_Models.SelectedNode.Tag != null; if (Btn_Ok.Enabled) DataTag = (string)Tv_Models.SelectedNode.Tag; };
			// Ok is enabled only for model nodes, so double-clicking a group just opens or closes
			// it.
			Tv_Models.NodeMouseDoubleClick += delegate { if (Btn_Ok.Enabled) DialogResult = DialogResult.OK; };
		}

		//---------------------------------------------------------
		private static DataTable FirstTable(string _FileName)
		//---------------------------------------------------------
		{
			if (_FileName == "" || !File.Exists(_FileName)) return null;
			DataSet Data = new DataSet();
			Data.ReadXml(_FileName);
			// Only the first table inferred from the XML is used, even if the file yields several.
			return Data.Tables.Count > 0 ? Data.Tables[0] : null;
		}

		//---------------------------------------------------------
		private static string Value(DataRow _Row, params string[] _Columns)
		//---------------------------------------------------------
		{
			// The columns are tried in the order given, and the first one that exists and is not
			// DBNull wins. For example, Value(Row, "Tag", "Name") on a table with no Tag column
			// returns Name. If none matches, the result is "".
			foreach (string Column in _Columns)
				if (_Row.Table.Columns.Contains(Column) && _Row[Column] != DBNull.Value) return _Row[Column].ToString();
			return "";
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// Ok starts disabled. The preselection further down sets SelectedNode, which raises
			// AfterSelect and enables it again, so this line has to come before that loop.
			Btn_Ok.Enabled = false;
			// Groups are keyed by tag. A duplicate tag replaces the dictionary entry, but both
			// nodes stay in the tree, and models of that group go under the last one.
			Dictionary<string, TreeNode> Groups = new Dictionary<string, TreeNode>();
			DataTable GroupTable = FirstTable(XmlGroupFileName);
			if (GroupTable != null)
			{
				foreach (DataRow Row in GroupTable.Rows)
				{
					string Tag = Value(Row, "Tag", "Name");
					Groups[Tag] = Tv_Models.Nodes.Add(FormKit.LangText(Value(Row, "Title", "Tag", "Name")));
				}
			}

			DataTable ModelTable = FirstTable(XmlDataFileName);
			if (ModelTable != null)
			{
				foreach (DataRow Row in ModelTable.Rows)
				{
					string Group = Value(Row, "Group");
					// A model whose Group matches no group tag goes at the root. A group row
					// without Tag or Name is keyed "", so models with no Group are placed under
					// it.
					TreeNodeCollection Parent = Groups.ContainsKey(Group) ? Groups[Group].Nodes : Tv_Models.Nodes;
					TreeNode Node = Parent.Add(FormKit.LangText(Value(Row, "Title", "Tag", "Name")));
					Node.Tag = Value(Row, "Tag", "Name");
					// If several models share the preset tag, the last one read stays selected.
					if ((string)Node.Tag == DataTag) Tv_Models.SelectedNode = Node;
				}
			}

			// A null ExpandedNodesList means nothing is expanded.
			List<string> Expanded = new List<string>(Dialog.DataModelList.ExpandedNodesList ?? new string[0]);
			foreach (KeyValuePair<string, TreeNode> Group in Groups)
				if (Expanded.Contains(Group.Key) || Expanded.Contains(Group.Value.Text)) Group.Value.Expand();
		}
	}
}
