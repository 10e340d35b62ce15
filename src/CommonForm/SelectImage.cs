/* ************** HOW TO USE IT **************************************************

	string Title = "";
	if (CommonForm.Dialog.SelectImage.Show(CommonForm.Dialog.SelectImage.Type.None, ref Title))
	{
	}
	if (CommonForm.Dialog.SelectImage.Show(CommonForm.Dialog.SelectImage.Type.Select, ref Title))
	{
	}
	if (CommonForm.Dialog.SelectImage.Show(CommonForm.Dialog.SelectImage.Type.Scan, ref Title))
	{
	}


*/

using System.Windows.Forms;

namespace CommonForm
{
	public partial class Dialog
	{
		public class SelectImage
		{
			public enum Type { None=0, Select, Scan }

			#region Show
			/// <summary>
			/// Scan mode without a starting image; returns the saved temporary JPEG path, or an
			/// empty string.
			/// </summary>
			public static string Show()
			{	
				return Show("");
			}

			/// <summary>
			/// The form is set up and shown only when CanShow is true. Select hides the scan button
			/// and Scan hides the open button; None keeps both. Any leftover file at the form's
			/// FileName is deleted first, so the form starts with no image. True needs both an OK
			/// close and an image in Img_Select.
			/// </summary>
			public static bool Show(Type _Type, ref string _Title)
			{	
				bool Valid = false;
				
				CommonForm.SelectImage Dialog = new CommonForm.SelectImage(_Type); 
				if(Dialog.CanShow)
				{
					Dialog.ShowTitle = true;
					Dialog.FormType = _Type;
					Dialog.Ed_Title.Text = _Title;
					switch(_Type)
					{
						case Type.Select:
							Dialog.Text = "Sélection d'une image";
							Dialog.Btn_Scan.Visible = Dialog.Sep_Scan.Visible = false;
							break;
						case Type.Scan:
							Dialog.Text = "Acquisition à partir d'un périphérique de numérisation";
							Dialog.Btn_Open.Visible = Dialog.Sep_Scan.Visible = false;
							break;
					}
					if (System.IO.File.Exists(Dialog.FileName)) System.IO.File.Delete(Dialog.FileName);

					if(Dialog.ShowDialog() == DialogResult.OK && Dialog.Img_Select.Image != null)
					{
						_Title = Dialog.Ed_Title.Text;
						Valid = true;
					}
				}
				Dialog.Dispose();
				
				return Valid;
			}

			/// <summary>
			/// Opens in scan mode with the title field hidden. A non-empty _ImageFileName is copied
			/// over the form's FileName so the form starts with that image; an empty one deletes
			/// any leftover file.
			/// </summary>
			public static string Show(string _ImageFileName)
			{	
				string Valid = "";
				
				CommonForm.SelectImage Dialog = new CommonForm.SelectImage(Type.None); 
				if(Dialog.CanShow)
				{
					Dialog.Text = "Acquisition à partir d'un périphérique de numérisation";
					Dialog.ShowTitle = false;
					Dialog.Btn_Open.Visible = Dialog.Sep_Scan.Visible = false;
					if (_ImageFileName != "")
					{
						System.IO.File.Copy(_ImageFileName, Dialog.FileName, true);
					}
					else if (System.IO.File.Exists(Dialog.FileName)) System.IO.File.Delete(Dialog.FileName);
					if(Dialog.ShowDialog() == DialogResult.OK && Dialog.Img_Select.Image != null)
					{
						// The image is saved as JPEG under one fixed name in the temp folder,
						// replacing any earlier file, so every call reuses and overwrites the same
						// path.
						string TmpFileName = System.IO.Path.GetTempPath() + "_ImgTemp.jpg";
                        if (System.IO.File.Exists(TmpFileName)) System.IO.File.Delete(TmpFileName);
						Dialog.Img_Select.Image.Save(TmpFileName, System.Drawing.Imaging.ImageFormat.Jpeg);

						Valid = TmpFileName;
					}
					else Valid = "";
				}
				Dialog.Dispose();
				
				return Valid;
			}

			/// <summary>
			/// For an existing image, the file is copied into the form's FileName and the caption
			/// changes; with no file, any leftover is deleted instead. On OK with an image, _Title
			/// and _ImageChanged are updated; otherwise both ref values are kept.
			/// </summary>
			public static bool Show(string _ImageFileName, ref bool _ImageChanged, ref string _Title)
			{	
				bool Valid = false;
				
				CommonForm.SelectImage Dialog = new CommonForm.SelectImage(Type.None); 
				if(Dialog.CanShow)
				{
					Dialog.ShowTitle = true;
					Dialog.Ed_Title.Text = _Title;
					if (_ImageFileName != "")
					{
						Dialog.Text = "Modification d'une image";
						System.IO.File.Copy(_ImageFileName, Dialog.FileName, true);
					}
					else
					{
                        if (System.IO.File.Exists(Dialog.FileName)) System.IO.File.Delete(Dialog.FileName);
					}
					if(Dialog.ShowDialog() == DialogResult.OK && Dialog.Img_Select.Image != null)
					{
						_Title = Dialog.Ed_Title.Text;
						_ImageChanged = Dialog.ImgChanged;
						Valid = true;
					}
					else
					{
						Valid = false;
					}
				}
				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
