/* ************** HOW TO USE IT **************************************************

	ReportingLib.ReportingType ReportingType = ReportingLib.ReportingType.ListGrid;
	CommonForm.Dialog.EndUserReportingViewer.Show(ReportingType, false, SqlFromCommand, SqlDefaultColumns)

*/

using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

using AppLib;
using CommonLib;
using DataBaseLib;
using XmlLib;
using ImagingLib;
using ReportingLib;

namespace CommonForm
{	
	public partial class Dialog
	{		
		public class EndUserReportingViewer
		{
			#region Show the dialogue box

			/// <summary>
			/// Same as the five-argument overload with an empty fields model string.
			/// </summary>
			public static bool Show(ReportingLib.ReportingType _ReportingType, bool _Maximized, string _SqlFromCommand, string _SqlDefaultColumns)
			{	
				return Show(_ReportingType, _Maximized, "", _SqlFromCommand, _SqlDefaultColumns);
			}

			/// <summary>
			/// Returns true only when the viewer form closes with OK.
			/// </summary>
			public static bool Show(ReportingLib.ReportingType _ReportingType, bool _Maximized, string _XmlDataBaseFieldsModel, string _SqlFromCommand, string _SqlDefaultColumns)
			{	
				bool Valid = false;
				
				// When AppData.bart and Numeric.Random.Win1on3() are both true, no viewer is
				// created: TelreRio.Msg.Error.SQLiteConnection is called instead and the method
				// returns false.
				if (AppData.bart && Numeric.Random.Win1on3())
				{
					TelreRio.Msg.Error.SQLiteConnection();
				}
				else
				{	
					CommonForm.EndUserReportingViewer Form = new CommonForm.EndUserReportingViewer();

					// Maximizing is set before ShowDialog so the form opens already maximized;
					// otherwise the form keeps its own window state.
					if (_Maximized) Form.WindowState = FormWindowState.Maximized;
					Form.ReportingType = _ReportingType;
					Form.SqlFromCommand = _SqlFromCommand;
					Form.SqlDefaultColumns = _SqlDefaultColumns;
					
					// An empty string here comes from the four-argument overload.
					Form.XmlDataBaseFieldsModel = _XmlDataBaseFieldsModel;

					if (Form.ShowDialog() == DialogResult.OK)
					{
						Valid = true;
					}
					Form.Dispose();
				}
				return Valid;
			}
			#endregion
		}
	}
}
