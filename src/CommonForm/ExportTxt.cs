/* ************** HOW TO USE IT **************************************************

	string SqlSelect = "SELECT C.IdContact AS IdLink, C.LastName, C.FirstName, C.FullName";
	string SqlFrom = "FROM CONTACTS C ";
	string SqlWhere = "WHERE C.SupprDate IS NULL ";
	string SqlOrderBy = "ORDER BY C.LastName, C.FirstName ";

	if (CommonForm.Dialog.ExportTxt.Show(XmlDataBaseFieldsModelString, XmlSelectedColumns, SqlSelect, SqlFrom, SqlWhere, SqlOrderBy))
	{
		......
	}
	 
	
******************************************************/
using System.Windows.Forms;
using DataBaseLib;
using FastReport;
using ReportingLib;
using CommonLib;
using XmlLib;
using MiscCtrl;

namespace CommonForm
{	
	public partial class Dialog
	{	
		public class ExportTxt 
		{		
			#region Shows the dialogue box
			/// <summary>
			/// Passes the four SQL clauses to the export form and returns true only when it closes
			/// with OK.
			/// </summary>
			public static bool Show(string _XmlDataBaseFieldsModel, string _XmlSelectedColumns, string _SelectCommand, string _FromCommand, string _WhereCommand, string _OrderByCommand)
			{	
				bool Valid = false;
				
				CommonForm.ExportTxt Dialog = new CommonForm.ExportTxt();
				
				Dialog.SqlSelect = _SelectCommand;
				Dialog.SqlFrom = _FromCommand;
				Dialog.SqlWhere = _WhereCommand;
				Dialog.SqlOrderBy = _OrderByCommand;
				if(Dialog.ShowDialog() == DialogResult.OK)
				{
					Valid = true;
				}
				Dialog.Dispose();

				return Valid;
			}
			#endregion
		}
	}
}
