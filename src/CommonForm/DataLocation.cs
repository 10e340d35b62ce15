/* ************** HOW TO USE IT **************************************************

	bool LocationHaveBeenChanged = false;
	LocationHaveBeenChanged = CommonForm.Dialog.DataLocation.Show();

*/

namespace CommonForm
{
	public partial class Dialog
	{
		public class DataLocation 
		{
			#region Show
			public static bool Show()
			{	
				bool LocationHaveBeenChanged = false;
				
				CommonForm.DataLocation Dialog = new CommonForm.DataLocation();
				
				// The dialog result is ignored; the return value comes only from the form's
				// LocationChanged flag, which must be read before Dispose.
				Dialog.ShowDialog();
				
				//Replaced User/FormDialogResult management by Property LocationHaveBeenChanged because at closure of the principal application the details of a File are no more present in the DataBase, in view of the correct updating
				LocationHaveBeenChanged = Dialog.LocationChanged;

				Dialog.Dispose();
				
				return LocationHaveBeenChanged;
			}
			#endregion
		}
	}
}
