/* ************** HOW TO USE IT **************************************************

	Dialog.FastReportPreview.Show(XmlReportName, XmlDataExchangeString, XmlDataString); // DataWindow Embedded

	Dialog.FastReportPreview.Show(XmlReportName, XmlDataExchangeString, XmlDataString, ref ActivityXmlDataSet); // DataWindow Embedded

	Dialog.FastReportPreview.Show(XmlReportName, XmlDataExchangeString, true);

*/

using System.Windows.Forms;
using AppLib;
using XmlLib;
using DataBaseLib;
using CommonLib;
using FastReport;
using ReportingLib;

namespace CommonForm
{	
	public partial class Dialog
	{		
		public class FastReportPreview
		{
			#region Show
			/// <summary>
			/// Previews with no wait animation and no watermark; the chain ends in the full
			/// overload with an empty data string.
			/// </summary>
			public static void Show(string _XmlReportName, string _XmlDataExchangeString)
			{
				Show(_XmlReportName, _XmlDataExchangeString, false, "");
			}
			public static void Show(string _XmlReportName, string _XmlDataExchangeString, bool _WaitAnim)
			{
				Show(_XmlReportName, _XmlDataExchangeString, _WaitAnim, "");
			}
			/// <summary>
			/// Overloads without _XmlDataString pass an empty one. Each overload without a ref
			/// result uses a local ActivityXmlDataSet that is discarded after the call.
			/// </summary>
			public static void Show(string _XmlReportName, string _XmlDataExchangeString, bool _WaitAnim, string _Watermark)
			{
				string ActivityXmlDataSet = "";
				Show(_XmlReportName, _XmlDataExchangeString, "", ref ActivityXmlDataSet, _WaitAnim, _Watermark);
			}

			/// <summary>
			/// Same as the full overload with the given data string, animation off and no
			/// watermark; the activity data set is dropped.
			/// </summary>
			public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString)
			{
				Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, false, "");
			}
			public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, bool _WaitAnim)
			{
				Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, _WaitAnim, "");
			}
			public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, bool _WaitAnim, string _Watermark)
			{
				string ActivityXmlDataSet = "";
				Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref ActivityXmlDataSet, _WaitAnim, _Watermark);
			}

			/// <summary>
			/// The caller's _ActivityXmlDataSet is overwritten after the preview closes; the
			/// animation defaults to false and the watermark to empty.
			/// </summary>
			public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet)
			{
				Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, false);
			}
			public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet, bool _WaitAnim)
			{
				Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, _WaitAnim, "");
			}
			/// <summary>
			/// Adds a watermark while keeping the wait animation off.
			/// </summary>
			public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet, string _Watermark)
			{
				Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, false, _Watermark);
			}
								
			/// <summary>
			/// All other overloads end here. Every setting is copied into the form before
			/// ShowDialog. ActivityXmlDataSet is read back after the form closes and before it is
			/// disposed. It is written to the ref argument however the preview was closed, because
			/// the dialog result is not checked.
			/// </summary>
			public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet, bool _WaitAnim, string _Watermark)
			{
				CommonForm.FastReportPreview Dialog = new CommonForm.FastReportPreview();

				Dialog.XmlReportName = _XmlReportName;
				Dialog.XmlDataExchangeString = _XmlDataExchangeString;
				Dialog.XmlDataString = _XmlDataString;
				Dialog.WaitAnim = _WaitAnim;
				Dialog.Watermark = _Watermark;
				Dialog.ShowDialog();
				_ActivityXmlDataSet = Dialog.ActivityXmlDataSet;
			
				Dialog.Dispose();
			}
			#endregion
		}
	}
}
