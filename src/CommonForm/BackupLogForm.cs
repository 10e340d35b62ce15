// Form of Dialog.BackupLog: shows the backup log, the rows of the BACKUP table, newest first.
using System;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// Shows the backup log in a read-only, resizable grid. On Load, the grid is bound to
	/// DataBaseLib.Backup.Log.Get() and three of its generated columns are given display headers.
	/// </summary>
	public class BackupLog : Form
	{
		internal DataGridView Grid_Log;
		internal Button Btn_Close;

		//---------------------------------------------------------
		public BackupLog()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Journal des sauvegardes", 600, 340);
			FormBorderStyle = FormBorderStyle.Sizable;

			Panel Pan = FormKit.Content(this);
			Grid_Log = new DataGridView();
			Grid_Log.Dock = DockStyle.Fill;
			Grid_Log.ReadOnly = true;
			Grid_Log.AllowUserToAddRows = false;
			Grid_Log.AllowUserToDeleteRows = false;
			Grid_Log.RowHeadersVisible = false;
			Grid_Log.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			Grid_Log.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			Pan.Controls.Add(Grid_Log);

			Btn_Close = FormKit.Btn("Fermer", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Close);
			AcceptButton = CancelButton = Btn_Close;

			// The headers are renamed only after DataSource is set, because the columns are
			// generated from it. If any of the three named columns is missing, Columns[name] is
			// null and the line that renames it throws.
			Load += delegate
			{
				Grid_Log.DataSource = DataBaseLib.Backup.Log.Get();
				Grid_Log.Columns["BackupDate"].HeaderText = "Date";
				Grid_Log.Columns["Action"].HeaderText = "Opération";
				Grid_Log.Columns["FileName"].HeaderText = "Fichier";
			};
		}
	}
}
