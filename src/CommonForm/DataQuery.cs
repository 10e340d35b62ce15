/* ************** HOW TO USE IT **************************************************

	bool ReportFile;
	string XmlDataBaseFieldsModel;
	
	XmlDataBaseFieldsModel = "";
	XmlDataBaseFieldsModel = AppLib.AppXml.Get("mb_" + ObjClassName + "_DataModel.xml");
	if (File.Exists(XmlDataBaseFieldsModel))
	{				
		XmlDataBaseFieldsModel = XmlLib.Struc.GetFileContent(XmlDataBaseFieldsModel);
	}
	else
	{
		XmlDataBaseFieldsModel = DataBaseLib.TableDataFieldsModel.Create(ObjClassName);
	}
	
	if (CommonForm.Dialog.DataQuery.Show(CommonForm.Dialog.DataQuery.Type.Keyword, ObjClassName, XmlDataBaseFieldsModel))
	{
	}

*/

using System.Windows.Forms;

namespace CommonForm
{
	public partial class Dialog
	{
		public class DataQuery 
		{
			/// <summary>
			/// Selects which kind of query screen the form shows; None is the zero default.
			/// </summary>
			public enum Type { None=0, Keyword, Sort, Query }

			#region Show the dialogue box
			/// <summary>
			/// Shows the dialogue box
			/// </summary>
			public static bool Show(Type _Type, string _ObjClassName, string _XmlDataBaseFieldsModel)
			{
				// Returns true only on OK. The chosen settings are not read back here, so whatever
				// the form saves is kept by the form itself.
				bool Valid = false;
				
				CommonForm.DataQuery Dialog = new CommonForm.DataQuery();
				
				Dialog.DlgType = _Type;
				Dialog.XmlDataBaseFieldsModelString = _XmlDataBaseFieldsModel;
				Dialog.ObjClassName = _ObjClassName;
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
