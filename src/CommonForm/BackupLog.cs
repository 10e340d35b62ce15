/* ************** HOW TO USE IT **************************************************

	CommonForm.Dialog.BackupLog.Show()

*/

namespace CommonForm
{
	public partial class Dialog
	{
		public class BackupLog
		{
			/// <summary>
			/// Shows the BackupLog form modally and disposes it after it closes; its dialog result
			/// is ignored.
			/// </summary>
			public static void Show()
			{	
				CommonForm.BackupLog Dialog = new CommonForm.BackupLog();
				Dialog.ShowDialog();
				Dialog.Dispose();
			}
		}
	}
}
