// Form of Dialog.ItemsListManager: edits a list of items (Id, Title and optionally TextColor and
// BackgroundColor as ARGB numbers) kept in table TableName. Rows of LinkTableName refer to an
// item through LinkFieldName, by its id or by its title as UpdateLinkedDataType says: a title
// change is carried to them, and an item still in use is not deleted (ForbiddenDeleteMsg).
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// Holds the enum so that callers name it Types.ItemsListManager.UpdateLinkedData.
	/// </summary>
	public class Types
	{
		public class ItemsListManager
		{
			/// <summary>How the linked rows name an item: not at all, by its id or by its title.</summary>
			public enum UpdateLinkedData { None = 0, ById, ByTitle }
		}
	}

	public class ItemsListManager : Form
	{
		/// <summary>
		/// The table needs Id and Title columns; TextColor and BackgroundColor are used only when
		/// present (HasColumn). The name is put in brackets into the SQL text.
		/// </summary>
		public string TableName = "";
		public string LinkTableName = "";
		public string LinkFieldName = "";
		public Types.ItemsListManager.UpdateLinkedData UpdateLinkedDataType = Types.ItemsListManager.UpdateLinkedData.None;
		/// <summary>
		/// Shown by Btn_Delete_Click when a linked row still refers to the item.
		/// </summary>
		public string ForbiddenDeleteMsg = "Cet élément est utilisé, il ne peut pas être supprimé.";

		internal GroupBox GroupBox_List;
		internal GroupBox GroupBox_Editor;
		internal ListBox Lb_Items;
		internal TextBox Ed_Title;
		internal Panel Pan_TextColor;
		internal Panel Pan_BackgroundColor;
		internal Button Btn_TextColor;
		internal Button Btn_BackgroundColor;
		internal Button Btn_Add;
		internal Button Btn_Update;
		internal Button Btn_Delete;
		internal Button Btn_Ok;

		/// <summary>
		/// Rows in the same order as Lb_Items, so a list index is also a row index here; Selected
		/// and Lb_Items_DrawItem rely on this. LoadItems replaces it after each change.
		/// </summary>
		private DataTable Items;

		//---------------------------------------------------------
		public ItemsListManager()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Liste", 520, 320);

			Panel Pan = FormKit.Content(this);
			GroupBox_List = new GroupBox();
			GroupBox_List.Text = "Liste ";
			GroupBox_List.Dock = DockStyle.Fill;
			GroupBox_List.Padding = new Padding(8);
			Lb_Items = new ListBox();
			Lb_Items.Dock = DockStyle.Fill;
			// Owner drawn so that Lb_Items_DrawItem can paint each item in its own colors.
			Lb_Items.DrawMode = DrawMode.OwnerDrawFixed;
			GroupBox_List.Controls.Add(Lb_Items);

			GroupBox_Editor = new GroupBox();
			GroupBox_Editor.Text = "Elément ";
			GroupBox_Editor.Dock = DockStyle.Right;
			GroupBox_Editor.Width = 230;
			GroupBox_Editor.Padding = new Padding(8);
			Ed_Title = new TextBox();
			Pan_TextColor = ColorLine("Couleur du texte", out Btn_TextColor);
			Pan_BackgroundColor = ColorLine("Couleur du fond", out Btn_BackgroundColor);
			Btn_Add = new Button();
			Btn_Add.Text = "Ajouter";
			Btn_Update = new Button();
			Btn_Update.Text = "Modifier";
			Btn_Delete = new Button();
			Btn_Delete.Text = "Supprimer";
			FlowLayoutPanel Buttons = new FlowLayoutPanel();
			Buttons.Height = 64;
			Buttons.Controls.AddRange(new Control[] { Btn_Add, Btn_Update, Btn_Delete });
			FormKit.Stack(GroupBox_Editor, FormKit.TopLabel("Libellé"), Ed_Title, Pan_TextColor, Pan_BackgroundColor, Buttons);

			Pan.Controls.Add(GroupBox_List);
			// Docking takes the last added first, so the editor takes its 230 pixels on the right
			// before the list fills what is left.
			Pan.Controls.Add(GroupBox_Editor);

			Btn_Ok = FormKit.Btn("Fermer", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Ok);
			// Escape closes the form; there is no accept button, so Enter in Ed_Title does not
			// close it.
			CancelButton = Btn_Ok;

			// With -1 as the id to select, the list opens with nothing selected unless an item has
			// that id.
			Load += delegate { LoadItems(-1); };
			Lb_Items.DrawItem += Lb_Items_DrawItem;
			Lb_Items.SelectedIndexChanged += Lb_Items_SelectedIndexChanged;
			// PickColor only changes the button's color; it reaches the table through SaveColors
			// on Add or Update.
			Btn_TextColor.Click += delegate { PickColor(Btn_TextColor); };
			Btn_BackgroundColor.Click += delegate { PickColor(Btn_BackgroundColor); };
			Btn_Add.Click += Btn_Add_Click;
			Btn_Update.Click += Btn_Update_Click;
			Btn_Delete.Click += Btn_Delete_Click;
		}

		//---------------------------------------------------------
		private static Panel ColorLine(string _Text, out Button _Button)
		//---------------------------------------------------------
		{
			Panel Line = new Panel();
			Line.Height = 28;
			Label Lab = new Label();
			Lab.Text = _Text;
			Lab.Dock = DockStyle.Fill;
			Lab.TextAlign = ContentAlignment.MiddleLeft;
			_Button = new Button();
			_Button.Dock = DockStyle.Right;
			_Button.Width = 60;
			_Button.FlatStyle = FlatStyle.Flat;
			_Button.BackColor = Color.White;
			Line.Controls.Add(Lab);
			Line.Controls.Add(_Button);
			return Line;
		}

		//---------------------------------------------------------
		private void PickColor(Button _Button)
		//---------------------------------------------------------
		{
			using (ColorDialog Dlg = new ColorDialog())
			{
				Dlg.Color = _Button.BackColor;
				if (Dlg.ShowDialog(this) == DialogResult.OK) _Button.BackColor = Dlg.Color;
			}
		}

		//---------------------------------------------------------
		private bool HasColumn(string _Name)
		//---------------------------------------------------------
		{
			// Items is null until the first LoadItems.
			return Items != null && Items.Columns.Contains(_Name);
		}

		//---------------------------------------------------------
		private void LoadItems(int _SelectId)
		//---------------------------------------------------------
		{
			// Sorted by title without regard to case; the list is rebuilt from these rows in the
			// same order.
			Items = FormKit.Select("SELECT * FROM [" + TableName + "] ORDER BY [Title] COLLATE NOCASE");
			Lb_Items.Items.Clear();
			foreach (DataRow Row in Items.Rows)
			{
				int Index = Lb_Items.Items.Add(Row["Title"].ToString());
				// Selecting the item with the given id raises SelectedIndexChanged, which fills
				// the editor from it.
				if (Convert.ToInt32(Row["Id"]) == _SelectId) Lb_Items.SelectedIndex = Index;
			}
			// Called directly so that the buttons follow the new list even when no item is
			// selected and no event came.
			Lb_Items_SelectedIndexChanged(null, null);
		}

		//---------------------------------------------------------
		private DataRow Selected
		//---------------------------------------------------------
		{
			// Relies on Items and Lb_Items keeping the same order.
			get { return Lb_Items.SelectedIndex == -1 ? null : Items.Rows[Lb_Items.SelectedIndex]; }
		}

		//---------------------------------------------------------
		private Color RowColor(DataRow _Row, string _Column, Color _Default)
		//---------------------------------------------------------
		{
			if (!HasColumn(_Column) || _Row[_Column] == DBNull.Value) return _Default;
			// The column holds an ARGB number: -16777216 gives opaque black.
			return Color.FromArgb(Convert.ToInt32(_Row[_Column]));
		}

		//---------------------------------------------------------
		private void Lb_Items_DrawItem(object sender, DrawItemEventArgs e)
		//---------------------------------------------------------
		{
			if (e.Index < 0) return;
			DataRow Row = Items.Rows[e.Index];
			// A selected item is painted in the system highlight colors, whatever its own colors.
			bool IsSelected = (e.State & DrawItemState.Selected) != 0;
			using (Brush Back = new SolidBrush(IsSelected ? SystemColors.Highlight : RowColor(Row, "BackgroundColor", Color.White)))
				e.Graphics.FillRectangle(Back, e.Bounds);
			TextRenderer.DrawText(e.Graphics, Row["Title"].ToString(), e.Font, e.Bounds, IsSelected ? SystemColors.HighlightText : RowColor(Row, "TextColor", Color.Black), TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
		}

		//---------------------------------------------------------
		private void Lb_Items_SelectedIndexChanged(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			DataRow Row = Selected;
			// Add stays enabled; Update and Delete need a selected item.
			Btn_Update.Enabled = Btn_Delete.Enabled = Row != null;
			// With no selection the editor keeps its title and colors, which Add can then use for
			// a new item.
			if (Row == null) return;
			Ed_Title.Text = Row["Title"].ToString();
			Btn_TextColor.BackColor = RowColor(Row, "TextColor", Color.Black);
			Btn_BackgroundColor.BackColor = RowColor(Row, "BackgroundColor", Color.White);
		}

		//---------------------------------------------------------
		private void SaveColors(int _Id)
		//---------------------------------------------------------
		{
			// A color is written only when its column exists and its line is visible, so a hidden
			// line leaves the stored color as it is.
			if (HasColumn("TextColor") && Pan_TextColor.Visible) DataBaseLib.DB.Direct.SetField(TableName, "TextColor", _Id, Btn_TextColor.BackColor.ToArgb());
			if (HasColumn("BackgroundColor") && Pan_BackgroundColor.Visible) DataBaseLib.DB.Direct.SetField(TableName, "BackgroundColor", _Id, Btn_BackgroundColor.BackColor.ToArgb());
		}

		//---------------------------------------------------------
		private void Btn_Add_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// A blank title adds nothing; the title is stored trimmed.
			if (Ed_Title.Text.Trim() == "") return;
			// A new empty record is created first, then its fields are set; LoadItems(Id) then
			// selects it in the list.
			int Id = DataBaseLib.DB.Tools.AddNewEmptyRecord(TableName);
			DataBaseLib.DB.Direct.SetField(TableName, "Title", Id, Ed_Title.Text.Trim());
			SaveColors(Id);
			LoadItems(Id);
		}

		//---------------------------------------------------------
		private void Btn_Update_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			DataRow Row = Selected;
			if (Row == null || Ed_Title.Text.Trim() == "") return;
			int Id = Convert.ToInt32(Row["Id"]);
			string OldTitle = Row["Title"].ToString();
			string NewTitle = Ed_Title.Text.Trim();
			DataBaseLib.DB.Direct.SetField(TableName, "Title", Id, NewTitle);
			// With ById links nothing else has to change, as the id of the item stays the same.
			SaveColors(Id);
			// Rows that hold the title itself follow the new one.
			if (UpdateLinkedDataType == Types.ItemsListManager.UpdateLinkedData.ByTitle && LinkTableName != "" && OldTitle != NewTitle)
				FormKit.Execute("UPDATE [" + LinkTableName + "] SET [" + LinkFieldName + "]=@New WHERE [" + LinkFieldName + "]=@Old", "@New", NewTitle, "@Old", OldTitle);
			// The item is selected again, at its new place if the title change moved it in the
			// sort.
			LoadItems(Id);
		}

		//---------------------------------------------------------
		private void Btn_Delete_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			DataRow Row = Selected;
			if (Row == null) return;
			int Id = Convert.ToInt32(Row["Id"]);
			// The check runs only when a link table is set; otherwise the item can be deleted
			// after confirmation.
			if (UpdateLinkedDataType != Types.ItemsListManager.UpdateLinkedData.None && LinkTableName != "")
			{
				// The key compared with LinkFieldName: the id for ById, the current title for
				// ByTitle.
				object Key = UpdateLinkedDataType == Types.ItemsListManager.UpdateLinkedData.ById ? (object)Id : Row["Title"].ToString();
				if (Convert.ToInt32(FormKit.Scalar("SELECT COUNT(*) FROM [" + LinkTableName + "] WHERE [" + LinkFieldName + "]=@Key", "@Key", Key)) > 0)
				{
					MessageBox.Show(ForbiddenDeleteMsg, "Suppression impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			// Asked only after the usage check, so an item in use never gets this question.
			if (!Dialog.DeleteConfirmMsg.Show("Suppression", "Confirmez-vous la suppression de « " + Row["Title"] + " » ?", false)) return;
			DataBaseLib.DB.Command.DeleteRecord(TableName, Id);
			// Nothing is selected after the deletion, so Update and Delete turn disabled.
			LoadItems(-1);
		}
	}
}
