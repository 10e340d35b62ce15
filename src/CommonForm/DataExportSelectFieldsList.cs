/* ************** HOW TO USE IT **************************************************

	string XmlDataBaseFieldsModelString = "<DataBaseFieldsModel tagname='CONTACTS'>
		<DATAFIELDS>
			<Name>LastName</Name>
			<Title>lang=1036:Nom|lang=1033:Name</Title>
			<KeywordSearchField num='1'>true</KeywordSearchField>
			<SortField num='1'>true</SortField>
		</DATAFIELDS>
		<DATAFIELDS>
			<Name>FirstName</Name>
			<Title>lang=1036:Prénom|lang=1033:First name</Title>
			<KeywordSearchField num='2'>true</KeywordSearchField>
			<SortField num='2'>true</SortField>
		</DATAFIELDS>
		<DATAFIELDS>
			<Name>Mail</Name>
			<Title>lang=1036:Mél|lang=1033:Email</Title>
			<KeywordSearchField num='3'>false</KeywordSearchField>
			<SortField num='3'>false</SortField>
		</DATAFIELDS>
		<DATAFIELDS>
			<Name>ImageUpdate</Name>
			<Title>lang=1036:Date de modification photo|lang=1033:Date of last modification of photo</Title>
			<SortField num='4'>false</SortField>
		</DATAFIELDS>
	</DataBaseFieldsModel>";
	
	string XmlSelectedColumns = "";
	string SqlSelect = "SELECT C.IdContact AS IdLink, C.LastName, C.FirstName, C.Mail, C.ImageUpdate ";
	string SqlFrom = "FROM CONTACTS C ";
	string SqlWhere = "WHERE C.SuppressionDate IS NULL ";
	string SqlOrderBy = "ORDER BY C.LastName, C.FirstName ";

	if (CommonForm.Dialog.DataExportSelectFieldsList.Show(XmlDataBaseFieldsModelString, XmlSelectedColumns, SqlSelect, SqlFrom, SqlWhere, SqlOrderBy))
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
		public class DataExportSelectFieldsList
		{
			#region Shows the dialogue box

			public static bool Show(string _XmlDataBaseFieldsModel, string _XmlSelectedColumns, string _SelectCommand, string _FromCommand, string _WhereCommand, string _OrderByCommand)
			{	
				// Overload without groups; passes a null groups list to the full version.
				return Show(_XmlDataBaseFieldsModel, null, _XmlSelectedColumns, _SelectCommand, _FromCommand, _WhereCommand, _OrderByCommand);
			}

			/// <summary>
			/// Hands the four SQL clauses and the XML fields model to the export form and returns
			/// true only when the user leaves with OK. _GroupsList may be null, as the shorter
			/// overload passes. Nothing is read back from the form, so any result of the export is
			/// kept by the form itself.
			/// </summary>
			public static bool Show(string _XmlDataBaseFieldsModel, string[] _GroupsList, string _XmlSelectedColumns, string _SelectCommand, string _FromCommand, string _WhereCommand, string _OrderByCommand)
			{	
				bool Valid = false;
				
				CommonForm.DataExportSelectFieldsList Dialog = new CommonForm.DataExportSelectFieldsList();
				
				Dialog.SqlSelect = _SelectCommand;
				Dialog.SqlFrom = _FromCommand;
				Dialog.SqlWhere = _WhereCommand;
				Dialog.SqlOrderBy = _OrderByCommand;
				Dialog.XmlDataBaseFieldsModelString = _XmlDataBaseFieldsModel;
				Dialog.XmlSelectedColumnsString = _XmlSelectedColumns;
				Dialog.GroupsList = _GroupsList;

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
