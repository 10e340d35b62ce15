/* ************** HOW TO USE IT **************************************************

	CommonForm.Dialog.ScanToPdf.Show();

*/

namespace CommonForm
{
	public partial class Dialog
	{
		public class ScanToPdf
		{
			#region Show
			/// <summary>
			/// Shows the form only when its CanShow is true, with the title field visible; returns
			/// true only after an OK close, otherwise false.
			/// </summary>
			public static bool Show()
			{	
				bool Valid = false;
				CommonForm.ScanToPdf Dialog = new CommonForm.ScanToPdf();
				Dialog.ShowTitle = true;
				if(Dialog.CanShow)
				{
					if(Dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						Valid = true;
					}
				}
				Dialog.Dispose();
				return Valid;
			}
			#endregion
		}
	}
}
