// TelreRio.EnterExpenseType: the window of the expense types (EXPENSESTYPE) of the open file: a
// grid of their codes and titles, edited in place and written at once; adds a type and deletes a
// type no expense uses. Id_ExpenseType is the type selected when it opens.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;

namespace TelreRio
{
    /// <summary>
    /// Every change is written at once, so the window has nothing to save or cancel when it closes.
    /// </summary>
    public class EnterExpenseType : Form
    {
        /// <summary>Type selected when the window opens (-1: the first).</summary>
        public int Id_ExpenseType = -1;

        private DataGridView Grid_List;
        private Button Btn_Add, Btn_Delete, Btn_Close;
        /// <summary>
        /// Replaced by a fresh copy on each LoadData and bound to the grid, which shows only what
        /// was last read.
        /// </summary>
        private DataTable Table = new DataTable();

        //----------------------------------------------------------------------------------------
        public EnterExpenseType()
        {
            Text = "Types de charges";
            Font = new Font("Arial", 8.25F);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 360);

            Grid_List = new DataGridView
            {
                Bounds = new Rectangle(10, 10, 460, 305),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = Color.WhiteSmoke,
                AutoGenerateColumns = true
            };
            Btn_Add = new Button { Text = "Ajouter", Bounds = new Rectangle(10, 325, 85, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            Btn_Delete = new Button { Text = "Supprimer", Bounds = new Rectangle(100, 325, 85, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            Btn_Close = new Button { Text = "Fermer", Bounds = new Rectangle(385, 325, 85, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Btn_Add.Click += new EventHandler(Btn_Add_Click);
            Btn_Delete.Click += new EventHandler(Btn_Delete_Click);
            // Closing always gives OK, because the changes are already stored.
            Btn_Close.Click += delegate { DialogResult = DialogResult.OK; };
            Grid_List.CellValidating += new DataGridViewCellValidatingEventHandler(Grid_List_CellValidating);
            Grid_List.CellEndEdit += new DataGridViewCellEventHandler(Grid_List_CellEndEdit);
            Grid_List.SelectionChanged += delegate { Btn_Delete.Enabled = Grid_List.CurrentRow != null; };
            Controls.AddRange(new Control[] { Grid_List, Btn_Add, Btn_Delete, Btn_Close });
            // Escape clicks Fermer, so it also closes with OK.
            CancelButton = Btn_Close;
            // Id_ExpenseType is read here, so the caller must set it before showing the window.
            Load += delegate { LoadData(Id_ExpenseType); };
        }

        //----------------------------------------------------------------------------------------
        private void LoadData(int _SelectId)
        {
            // The copy stays bound to the grid after the query is disposed.
            Table = new DataTable();
            using (DB.QueryDataSet Query = new DB.QueryDataSet())
            {
                Query.Sql.Lines.Add("SELECT [Id], [Code], [Title] FROM [EXPENSESTYPE]");
                Query.Sql.Lines.Add("WHERE [Id_File]=" + Query.Param("@Id_File", AppLib.AppData.Id_File));
                Query.Sql.Lines.Add("ORDER BY [Title] COLLATE NOCASE");
                Query.Open();
                Table = Query.DataSet.Tables[0].Copy();
            }
            Grid_List.DataSource = Table;
            Grid_List.Columns["Id"].Visible = false;
            Grid_List.Columns["Code"].HeaderText = "Code";
            Grid_List.Columns["Code"].Width = 90;
            Grid_List.Columns["Title"].HeaderText = "Type de charge";
            Grid_List.Columns["Title"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Makes the Title cell of the row with _SelectId current, so the new or deleted type
            // stays in view; with no match, the current cell is left where the grid puts it.
            foreach (DataGridViewRow Row in Grid_List.Rows)
                if (Convert.ToInt32(Row.Cells["Id"].Value) == _SelectId) Grid_List.CurrentCell = Row.Cells["Title"];
            // Delete is offered only while a row is current; with no types, it stays disabled.
            Btn_Delete.Enabled = Grid_List.CurrentRow != null;
        }

        /// <summary>
        /// -1 when the grid has no current row.
        /// </summary>
        private int SelectedId
        {
            get { return Grid_List.CurrentRow == null ? -1 : Convert.ToInt32(Grid_List.CurrentRow.Cells["Id"].Value); }
        }

        /// <summary>
        /// Writes a type (a new one when _Id is -1) and gives its Id; -1, and nothing written,
        /// when the title is empty.
        /// </summary>
        public static int Save(int _Id, string _Code, string _Title)
        {
            // Only the title is required; the code may be empty, and both are trimmed, so "  Eau "
            // is stored as "Eau".
            if (_Title == null || _Title.Trim() == "") return -1;
            if (_Id == -1)
            {
                _Id = DB.Tools.AddNewEmptyRecord("[EXPENSESTYPE]");
                DB.Direct.SetField("EXPENSESTYPE", "Id_File", _Id, AppLib.AppData.Id_File);
            }
            // A null code is stored as an empty string.
            DB.Direct.SetField("EXPENSESTYPE", "Code", _Id, (_Code ?? "").Trim());
            DB.Direct.SetField("EXPENSESTYPE", "Title", _Id, _Title.Trim());
            return _Id;
        }

        //----------------------------------------------------------------------------------------
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // The new type is written at once with a placeholder title, which Save accepts; the
            // grid is then reloaded on it and its title opened for editing, with the text
            // selected.
            int NewId = Save(-1, "", "Nouveau type de charge");
            LoadData(NewId);
            if (Grid_List.CurrentCell != null) Grid_List.BeginEdit(true);
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            int Id = SelectedId;
            if (Id == -1) return;
            if (MessageBox.Show("Souhaitez-vous supprimer ce type de charge ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A type still used by an expense is kept (Expense.Type.Delete says so).
                Expense.Type.Delete(Id);
                // Reloading with the same Id reselects the type if it was kept; if it was deleted,
                // no row matches.
                LoadData(Id);
            }
        }

        private void Grid_List_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Refuses an empty title before CellEndEdit writes the row, so the grid never asks
            // Save for a title it would refuse; the code column is not checked.
            if (Grid_List.Columns[e.ColumnIndex].Name == "Title" && e.FormattedValue.ToString().Trim() == "")
            {
                MessageBox.Show("Le libellé du type de charge est obligatoire.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
            }
        }

        private void Grid_List_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow Row = Grid_List.Rows[e.RowIndex];
            // The whole row is written after each cell edit; an empty Code cell (DBNull) becomes
            // "" through ToString.
            Save(Convert.ToInt32(Row.Cells["Id"].Value), Row.Cells["Code"].Value.ToString(), Row.Cells["Title"].Value.ToString());
        }
    }
}
