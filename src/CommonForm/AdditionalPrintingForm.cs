// Form of Dialog.AdditionalPrinting: the documents that may be printed with the main one (the
// DATAFIELDS rows of XmlDataTable: AnnexId, Check, Description, ModelTitle), each checked or
// not, and whether to preview; AnnexIdList gives the checked ids in the list order.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
	/// <summary>
	/// Lets the user tick extra documents to print and choose whether to preview. The caller must
	/// set XmlDataTable before the form loads. Form_Load parses it and fills Lb_Annex and AnnexIds
	/// side by side, so list index i always matches AnnexIds[i]. AnnexIdList maps the checked
	/// indices back through that pairing, and Preview reads and writes the check box.
	/// </summary>
	public class AdditionalPrinting : Form
	{
		public string XmlDataTable = "";

		internal Label Lab_Message;
		internal CheckedListBox Lb_Annex;
		internal CheckBox Chk_Preview;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		/// <summary>
		/// Kept parallel to Lb_Annex.Items: the ids are appended in the same loop and the same
		/// order as the items.
		/// </summary>
		private readonly List<int> AnnexIds = new List<int>();

		//---------------------------------------------------------
		public bool Preview
		//---------------------------------------------------------
		{
			get { return Chk_Preview.Checked; }
			set { Chk_Preview.Checked = value; }
		}

		//---------------------------------------------------------
		public int[] AnnexIdList
		//---------------------------------------------------------
		{
			get
			{
				List<int> List = new List<int>();
				// CheckedIndices come in ascending order. For example, with ids 7, 3 and 9 and the
				// first and third items checked, the result is {7, 9}.
				foreach (int Index in Lb_Annex.CheckedIndices) List.Add(AnnexIds[Index]);
				return List.ToArray();
			}
		}

		//---------------------------------------------------------
		public AdditionalPrinting()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Impressions complémentaires", 420, 300);

			Panel Pan = FormKit.Content(this);
			Lab_Message = new Label();
			Lab_Message.Height = 34;
			Lb_Annex = new CheckedListBox();
			Lb_Annex.Dock = DockStyle.Fill;
			Lb_Annex.CheckOnClick = true;
			Chk_Preview = new CheckBox();
			Chk_Preview.Text = "Aperçu avant impression";
			Chk_Preview.Dock = DockStyle.Bottom;
			Pan.Controls.Add(Lb_Annex);
			Pan.Controls.Add(Chk_Preview);
			FormKit.Stack(Pan, Lab_Message);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += Form_Load;
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// With no XML, the list stays empty and AnnexIdList returns an empty array.
			if (XmlDataTable == "") return;
			DataSet Data = new DataSet();
			// DTD processing is prohibited and no resolver is set, so the reader loads no external
			// entities.
			Data.ReadXml(XmlReader.Create(new StringReader(XmlDataTable), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
			if (!Data.Tables.Contains("DATAFIELDS")) return;
			foreach (DataRow Row in Data.Tables["DATAFIELDS"].Rows)
			{
				string Title = Row["ModelTitle"].ToString();
				string Description = Row["Description"].ToString();
				// A missing or non-numeric AnnexId makes Convert.ToInt32 throw, and the exception
				// is raised from Load.
				AnnexIds.Add(Convert.ToInt32(Row["AnnexId"]));
				// A title "A" with description "B" shows as "A - B"; an empty description, or one
				// equal to the title, shows "A" alone. A null Check leaves the item unchecked.
				Lb_Annex.Items.Add(Title + (Description != "" && Description != Title ? " - " + Description : ""), Row["Check"] != DBNull.Value && Convert.ToBoolean(Row["Check"]));
			}
		}
	}
}
