/*
 * Opens the ItemsListManager form modally. Before it opens, the form receives the table to manage,
 * the link table and field, the linked-data update mode, and the message to use when a deletion is
 * refused. It also gets its caption texts and which colour panels to show. The method returns true
 * only when the form closes with OK.
 */
using System.Windows.Forms;

namespace CommonForm
{
	public partial class Dialog
	{
		/// <summary>
		/// Manages contact's title or activity events
		/// </summary>
		public class ItemsListManager 
		{
			/// <summary>
			/// Affiche la boite de dialogue
			/// </summary>
			public static bool Show(string aTableName, string aLinkTableName, string aLinkFieldName, Types.ItemsListManager.UpdateLinkedData aUpdateLinkedDataType, string aForbiddenDeleteMsg, string aDialogTitle, string aListGroupTitle, string aEditorGroupTitle, bool aShowTextColorCtrl, bool aShowBackgroundColorCtrl)
			{	
				bool valid = false;

				CommonForm.ItemsListManager dialog = new CommonForm.ItemsListManager();

				dialog.TableName = aTableName;
				dialog.LinkTableName = aLinkTableName;
				dialog.LinkFieldName = aLinkFieldName;
				dialog.UpdateLinkedDataType = aUpdateLinkedDataType;
				dialog.ForbiddenDeleteMsg = aForbiddenDeleteMsg;
				dialog.Text = aDialogTitle;
				dialog.GroupBox_List.Text = aListGroupTitle + " ";
				dialog.GroupBox_Editor.Text = aEditorGroupTitle + " ";
				// Each colour panel is shown or hidden from its argument before the form opens.
				dialog.Pan_TextColor.Visible = aShowTextColorCtrl;
				dialog.Pan_BackgroundColor.Visible = aShowBackgroundColorCtrl;
				if(dialog.ShowDialog() == DialogResult.OK)
				{
					valid = true;
				}
				dialog.Dispose();

				return valid;
			}
		}
	}
}
