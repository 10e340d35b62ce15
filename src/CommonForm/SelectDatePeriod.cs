/* ************** HOW TO USE IT **************************************************
	
	DateTime _BeginDate = DateTime.Now;
	DateTime _EndDate = DateTime.Now;
	if (CommonForm.Dialog.SelectDatePeriod.Show(ref _BeginDate, ref _EndDate))
	{
	}
	
*/

using System;
using System.Windows.Forms;

namespace CommonForm
{		
	public partial class Dialog
	{
		public class SelectDatePeriod
		{
			/// <summary>
			/// Both pickers are preset from the ref dates. Only on OK are both values read back, so
			/// a cancel leaves both dates untouched; the begin date is not compared with the end
			/// date here.
			/// </summary>
			public static bool Show(ref DateTime _BeginDate, ref DateTime _EndDate)
			{	
				bool Valid = false;
				
				CommonForm.SelectDatePeriod Dialog = new CommonForm.SelectDatePeriod();
				Dialog.DateTime_Begin.Value = _BeginDate;
				Dialog.DateTime_End.Value = _EndDate;
				
				if(Dialog.ShowDialog() == DialogResult.OK)
				{
					Valid = true;
					// Convert.ToDateTime on a DateTime value returns it unchanged.
					_BeginDate = Convert.ToDateTime(Dialog.DateTime_Begin.Value);
					_EndDate = Convert.ToDateTime(Dialog.DateTime_End.Value);
				}
				Dialog.Dispose();
				
				return Valid;
			}
		}
	}
}
