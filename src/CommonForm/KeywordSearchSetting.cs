/* ************** HOW TO USE IT **************************************************

	Call the dialogue box with desired position and size:
	CommonForm.Dialog.KeywordSearchSetting.Show(this.ParentForm.Location, this.ParentForm.Size, XmlDataBaseFieldsModel, _TagName, _DefaultFields);
			
*/

using System;
using System.Data;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using DataBaseLib;
using CommonLib;
using XmlLib;
using MiscCtrl;
using AppLib;
using FastReport;

namespace CommonForm
{	
	public partial class Dialog
	{	
		public class KeywordSearchSetting
		{
			#region Shows the dialogue box
			/// <summary>
			/// Shows the dialogue box
			/// </summary>
			public static void Show(Point _Location, Size _Size)
			{	
				// This overload only places and sizes the form; it loads no fields and stores
				// nothing.
				CommonForm.KeywordSearchSetting Dialog = new CommonForm.KeywordSearchSetting();

				Dialog.Location = _Location;
				Dialog.Size =  _Size;
				Dialog.ShowDialog();
				
				Dialog.Dispose();
			}

			/// <summary>
			/// The zero size sends the main overload down its centred tool-window branch. Because
			/// the local selection string starts empty, the selection is read from and saved to the
			/// database.
			/// </summary>
			public static bool Show(string _XmlDataBaseFieldsModel, string _TagName, string _DefaultFields)
			{
				string XmlSelectedFieldsString = "";
				return Show(new Point(0, 0), new Size(0, 0), _XmlDataBaseFieldsModel, _TagName, _DefaultFields, ref XmlSelectedFieldsString);
			}

			/// <summary>
			/// Like the overload above, but when the size is non-zero the form is borderless,
			/// placed at _Location and sized to _Size; the selection still goes through the
			/// database.
			/// </summary>
			public static bool Show(Point _Location, Size _Size, string _XmlDataBaseFieldsModel, string _TagName, string _DefaultFields)
			{
				string XmlSelectedFieldsString = "";
				return Show(_Location, _Size, _XmlDataBaseFieldsModel, _TagName, _DefaultFields, ref XmlSelectedFieldsString);
			}

			/// <summary>
			/// Opens as a centred tool window. A non-empty _XmlSelectedFieldsString makes that
			/// string, not the database, the source and target of the selection.
			/// </summary>
			public static bool Show(string _XmlDataBaseFieldsModel, string _TagName, string _DefaultFields, ref string _XmlSelectedFieldsString)
			{
				return Show(new Point(0, 0), new Size(0, 0), _XmlDataBaseFieldsModel, _TagName, _DefaultFields, ref _XmlSelectedFieldsString);
			}
	
			/// <summary>
			/// When _XmlSelectedFieldsString is empty the checked fields are read from and written
			/// back to the database under _TagName and the Keyword key, with _DefaultFields
			/// as fallback; otherwise the string itself is both input and output. The fields are
			/// saved even when the user cancels; the return value only tells whether OK was
			/// pressed.
			/// </summary>
			public static bool Show(Point _Location, Size _Size, string _XmlDataBaseFieldsModel, string _TagName, string _DefaultFields, ref string _XmlSelectedFieldsString)
			{	
				bool Valid = false;

				CommonForm.KeywordSearchSetting Dialog = new CommonForm.KeywordSearchSetting();

				// A non-zero width gives a borderless form at the given location and size. A zero
				// width gives a tool window centred on the parent that is not top-most.
				if (_Size.Width != 0 && _Size.Width != 0)
				{
					Dialog.Location = _Location;
					Dialog.Size =  _Size;
					Dialog.FormBorderStyle = FormBorderStyle.None;
				}
				else
				{
					Dialog.TopMost = false;
					Dialog.StartPosition = FormStartPosition.CenterParent;
					Dialog.FormBorderStyle = FormBorderStyle.FixedToolWindow;
				}

				string XmlSelectedColumns = "";
				// An empty ref string is what switches storage to the database. The same emptiness
				// test decides, after the dialog, where the new selection is written.
				if (_XmlSelectedFieldsString == "") XmlSelectedColumns = BDObject.GetStringValue(AppData.Id_File, _TagName, "Keyword", _DefaultFields);
				else XmlSelectedColumns = _XmlSelectedFieldsString;

				StringsList List = new StringsList();
				// The selection is XML shaped like <Columns><Column
				// name='n'><FieldName>X</FieldName></Column></Columns>. Each FieldName is
				// collected into List so the matching fields can be pre-checked. An empty
				// selection leaves List empty, so nothing starts checked.
				if (XmlSelectedColumns != string.Empty)
				{
					XmlDocument XmlDocSelectedFields = new XmlDocument();
					XmlDocSelectedFields.Load(XmlReader.Create(new StringReader(XmlSelectedColumns), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
					if (Struc.GetNodeNameList(XmlDocSelectedFields, "Columns/Column") != null)
					{
						foreach(string Name in Struc.GetNodeNameList(XmlDocSelectedFields, "Columns/Column")) 
						{
							List.Lines.Add(Struc.GetNodeContent(XmlDocSelectedFields, "Columns/Column[@name='" + Name + "']/FieldName"));
						}
					}
				}

				DataSet XmlDataBaseFieldsModelDs = new DataSet();
				// The model is read into a DataSet. Its DATAFIELDS table must exist, with Name and
				// Title columns, or the loop below throws.
				XmlDataBaseFieldsModelDs.ReadXml(XmlReader.Create(new StringReader(_XmlDataBaseFieldsModel), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
				Dialog.Lb_FieldsList.Items.Clear();
				for(int Index = 0; Index <= XmlDataBaseFieldsModelDs.Tables["DATAFIELDS"].Rows.Count - 1; Index++)
				{
					bool IsLoadingKeyword = true;
					// A field is listed unless the model has a Keyword column and this row's value
					// converts to false; without that column every field is listed.
					if (XmlDataBaseFieldsModelDs.Tables["DATAFIELDS"].Columns.IndexOf("Keyword") != -1) IsLoadingKeyword = Convert.ToBoolean(XmlDataBaseFieldsModelDs.Tables["DATAFIELDS"].Rows[Index]["Keyword"]);

					if (IsLoadingKeyword)
					{
						string Name = XmlDataBaseFieldsModelDs.Tables["DATAFIELDS"].Rows[Index]["Name"].ToString();
						string Title = DataBaseLib.Sql.SQLite.ReplaceSqlExpression(XmlDataBaseFieldsModelDs.Tables["DATAFIELDS"].Rows[Index]["Title"].ToString());
						
						// A field starts checked when List.Find returns anything but -1 for its
						// Name.
						Dialog.Lb_FieldsList.Items.Add(new CommonForm.KeywordSearchSetting.FieldObject(Name, Title), (List.Find(Name) != -1 ? true : false));
					}
				}
				XmlDataBaseFieldsModelDs.Dispose();
				List.Dispose();

				if(Dialog.ShowDialog() == DialogResult.OK)
				{					
					Valid = true;
				}

				//Stores the checked fields
				XmlSelectedColumns = "<Columns>\n";
				// The new selection is rebuilt from the checked items. Column names are each
				// item's 1-based position in the whole list, not a count among checked items:
				// checking items 1 and 3 of three gives name='1' and name='3'.
				for(int x = 0; x <= Dialog.Lb_FieldsList.Items.Count - 1; x++)
				{
					string Name = ((CommonForm.KeywordSearchSetting.FieldObject)Dialog.Lb_FieldsList.Items[x]).Name;

					if (Dialog.Lb_FieldsList.GetItemChecked(x))
					{
						XmlSelectedColumns += "<Column name='" + (x + 1) + "'>\n";
						XmlSelectedColumns += "<FieldName>" + Name + "</FieldName>\n";
						XmlSelectedColumns += "</Column>\n";
					}
				}
				XmlSelectedColumns += "</Columns>";
				// The selection goes back where it came from: to the database Keyword value when
				// the ref string was empty, otherwise into the ref string itself.
				if (_XmlSelectedFieldsString == "") BDObject.SetStringValue(AppData.Id_File, _TagName, "Keyword", XmlSelectedColumns);
				else _XmlSelectedFieldsString = XmlSelectedColumns;
				
				Dialog.Dispose();

				return Valid;
			}
			#endregion
		}
	}
}
