/* ************** HOW TO USE IT **************************************************

	CommonForm.Dialog.DataModelList.ExpandedNodesList = new string[] { "" };	
	string XmlDataFileName = AppLib.AppXml.Get("mb_CONTACTS_ListModel.xml");
	string XmlGroupFileName = AppLib.AppXml.Get("mb_CONTACTS_ListGroups.xml");
	string DataTag = "";
	if (CommonForm.Dialog.DataModelList.Show(XmlDataFileName, XmlGroupFileName, ref DataTag))
	{
	}
	
*/

using System.Windows.Forms;

namespace CommonForm
{
	public partial class Dialog
	{
		public class DataModelList
		{
			/// <summary>
			/// Static and public so callers can set it before Show, as in the usage sample; it is
			/// shared by every use of the dialog.
			/// </summary>
			public static string[] ExpandedNodesList;
			
			#region Show
			/// <summary>
			/// _DataTag is only overwritten when the user confirms with OK; on cancel it keeps the
			/// caller's value.
			/// </summary>
			public static bool Show(string _XmlDataFileName, string _XmlGroupFileName, ref string _DataTag)
			{	
				bool Valid = false;
				
				CommonForm.DataModelList Dialog = new CommonForm.DataModelList();
				
				Dialog.XmlDataFileName = _XmlDataFileName;
				Dialog.XmlGroupFileName = _XmlGroupFileName;

				if(Dialog.ShowDialog() == DialogResult.OK)
				{					
					_DataTag = Dialog.DataTag;
					Valid = true;
				}
				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
