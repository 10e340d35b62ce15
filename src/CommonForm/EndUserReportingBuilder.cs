/* ************** HOW TO USE IT **************************************************

	int Id = 7;
	string Title = "Titre";
	ReportingLib.ReportingType ReportingType = ReportingLib.ReportingType.ListGrid;
	
	if (CommonForm.Dialog.EndUserReportingBuilder.Show(ref Id, ref Title, ReportingType, SqlFromCommand))
	{
	}

*/
using System.Windows.Forms;

namespace CommonForm
{		
	public partial class Dialog
	{		
		public class EndUserReportingBuilder
		{
			#region Show the dialogue box

			/// <summary>
			/// Opens the builder as the five-argument overload does, with _Copy false.
			/// </summary>
			public static bool Show(ref int _DataId, ref string _Title, ReportingLib.ReportingType _ReportingType, string _SqlFromCommand)
			{	
				return Show(ref _DataId, ref _Title, _ReportingType, _SqlFromCommand, false);
			}
			/// <summary>
			/// Fills the form from the arguments before it opens. Only on OK are the edited title
			/// and the form's Id_Data, which the form may have changed while open, written back
			/// into _Title and _DataId. On cancel both ref arguments keep their values and false is
			/// returned.
			/// </summary>
			public static bool Show(ref int _DataId, ref string _Title, ReportingLib.ReportingType _ReportingType, string _SqlFromCommand, bool _Copy)
			{	
				bool Valid = false;
				
				CommonForm.EndUserReportingBuilder Dialog = new CommonForm.EndUserReportingBuilder();
				
				Dialog.Ed_Title.Text = _Title;
				Dialog.Id_Data = _DataId;
				Dialog.ReportingType = _ReportingType;
				Dialog.Copy = _Copy;
				Dialog.SqlFromCommand = _SqlFromCommand;
	
				if(Dialog.ShowDialog() == DialogResult.OK)
				{
					_Title = Dialog.Ed_Title.Text;
					_DataId = Dialog.Id_Data;
					Valid = true;
				}
				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
