namespace PdfLib
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using CommonLib;
	using GfxLib;

	using PdfSharp.Pdf;
	using PdfSharp.Drawing;
	
	public class Images
	{
		public class JpgFile
		{
			public JpgFile()
			{
			}
			
			/// <summary>
			/// definit les proprietes d'un element.
			/// </summary>
			public class Infos
			{
				public enum Orientation:int 
				{
					Portrait,
					Landscape
				}

				[System.ComponentModel.Description("Nom de l'objet")]
				private string _Name = "Item";
				/// <summary>
				/// propriete Nom
				/// </summary>
				public string Name
				{
					get { return _Name; }
					set { _Name = value; }
				}

				[System.ComponentModel.Description("Identifiant")]
				private int _Id = -1;
				/// <summary>
				/// Propriete Id
				/// </summary>
				public int Id
				{
					get { return _Id; }
					set { _Id = value; }
				}

				[System.ComponentModel.Description("Nom du fichier")]
				private string _FileName = "";
				/// <summary>
				/// Propriete Nom du fichier
				/// </summary>
				public string FileName
				{
					get { return _FileName; }
					set { _FileName = value; }
				}

				[System.ComponentModel.Description("Taille de l'image")]
				private System.Drawing.Size _ImageSize = new System.Drawing.Size(0,0);
				public System.Drawing.Size ImageSize
				{
					get { return _ImageSize; }
					set { _ImageSize = value; }
				}
				
				[System.ComponentModel.Description("Orientation de l'image")]
				public Images.JpgFile.Infos.Orientation ImageOrientation
				{
					get 
					{
						// A square image counts as portrait.
						if(ImageSize.Height < ImageSize.Width)
							return Images.JpgFile.Infos.Orientation.Landscape;
						else
							return Images.JpgFile.Infos.Orientation.Portrait;
					}
					set {}
				}
				
				[System.ComponentModel.Description("ratio de la taille de l'image")]
				public double Ratio
				{
					get 
					{
						// Always gives short side over long side, between 0 and 1: 3000x2000 gives
						// 0.667 whatever the orientation. A 0x0 size gives NaN.
						if(ImageSize.Height > ImageSize.Width)
						{
							return (double)ImageSize.Width/ImageSize.Height;
						}
						else
						{
							return (double)ImageSize.Height/ImageSize.Width;
						}
					}
					set {}
				}
				
				/// <summary>
				/// Constructeur par defaut de la class Infos
				/// </summary>
				public Infos()
				{
				}


				/// <summary>
				/// Constructeur de la class Infos
				/// </summary>
				/// <param name="_Id"> Identifiant</param>
				/// <param name="_Name"> Nom</param>
				/// <param name="_FileName">Nom du fichier</param>
				public Infos(int _Id, string _Name, string _FileName, System.Drawing.Size _ImageSize)
				{
					Id = _Id;
					FileName = _FileName;
					Name = _Name;
					ImageSize = _ImageSize;
				}
			}
			
			/// <summary>
			/// liste d'elements d'images
			/// </summary>
			public class List:System.Collections.Generic.List<Infos>
			{
				public void Add(string _FileName, System.Drawing.Size _ImageSize)
				{
					// The new id is the count plus one, so ids run from 1 only while items are
					// only appended.
					base.Add(new JpgFile.Infos(this.Count + 1, "", _FileName, _ImageSize));
				}
			
				public void Add(int _Id, string _Name, string _FileName, System.Drawing.Size _ImageSize)
				{
					base.Add(new JpgFile.Infos(_Id, _Name, _FileName, _ImageSize));
				}
			
				public void InsertAt(int _Index, string _FileName, System.Drawing.Size _ImageSize)
				{
				    // The id is the count before insertion plus one, which does not match the
				    // position, so ids can repeat or be out of order.
				    base.Insert(_Index, new JpgFile.Infos(this.Count + 1, "", _FileName, _ImageSize));
				}
			
				/// <summary>
				/// Clears the read-only attribute first so that File.Delete does not fail on
				/// read-only files. List entries are kept.
				/// </summary>
				public void DeleteFiles()
				{
					foreach(JpgFile.Infos Info in this)
					{
						if(File.Exists(Info.FileName))
						{
							File.SetAttributes(Info.FileName, FileAttributes.Normal);
							File.Delete(Info.FileName);
						}
					}
				}
			}
			
			
		}

		public class Item
		{
			[System.ComponentModel.Description("Nom de l'objet")]
			private string _Name = "Item";
			/// <summary>
			/// propriete Nom
			/// </summary>
			public string Name
			{
				get { return _Name; }
				set { _Name = value; }
			}

			[System.ComponentModel.Description("Identifiant")]
			private int _Id = -1;
			/// <summary>
			/// Propriete Id
			/// </summary>
			public int Id
			{
				get { return _Id; }
				set { _Id = value; }
			}

			[System.ComponentModel.Description("Image")]
			private Image _Image = null;
			/// <summary>
			/// Propriete Image au format Image (system.drawing.image)
			/// </summary>
			public Image Image
			{
				get { return _Image; }
				set { _Image = value; }
			}

			/// <summary>
			/// Constructeur par defaut de la class Item
			/// </summary>
			public Item()
			{
			}


			/// <summary>
			/// Constructeur de la class Item
			/// </summary>
			/// <param name="_Id"> Identifiant</param>
			/// <param name="_Name"> Nom</param>
			/// <param name="_Image">Image</param>
			public Item(int _Id, string _Name, System.Drawing.Image _Image)
			{
				Id = _Id;
				Image = _Image;
				Name = _Name;
			}
		}


		/// <summary>
		/// liste d'elements d'images
		/// </summary>
		public class List:System.Collections.Generic.List<Item>
		{
			public void Add(System.Drawing.Image _Image)
			{
				base.Add(new Images.Item(Count + 1, "", _Image));
			}
			
			public void Add(int _Id, string _Name, System.Drawing.Image _Image)
			{
				base.Add(new Images.Item(_Id, _Name, _Image));
			}
			
		}
		
		/// <summary>
		/// Scales a width and height down, keeping their ratio, until both fit on the page.
		/// </summary>
		private static void FitInPage(PdfPage _Page, ref double _Width, ref double _Height)
		{
			if(_Width > _Page.Width)
			{
				_Height = _Height*_Page.Width/_Width;
				_Width = _Page.Width;
			}
			if(_Height > _Page.Height)
			{
				_Width = _Width*_Page.Height/_Height;
				_Height = _Page.Height;
			}
		}

		public static ImageCodecInfo GetEncoder(ImageFormat format)
		{     
			// Searches the decoders; for JPEG this yields the same codec used for encoding.
			// Returns null when the format has no codec.
			ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();     
			foreach (ImageCodecInfo codec in codecs)
			{    
				if (codec.FormatID == format.Guid)     
				{         
					return codec;     
				}     
			}     
			return null;
		}
		
		/// <summary>
		/// Writes one page per image, in list order. An empty list shows the progress form but
		/// writes no file. Errors are shown, not thrown, and the form is always disposed.
		/// </summary>
		public static void ToPdf(JpgFile.List _ImageInfosList, string _PdfFileName)
		{
			CommonForm.GaugeForm gaugeForm = new CommonForm.GaugeForm();
			try
			{
				gaugeForm.Text = "Construction du document PDF";
				gaugeForm.Pan_Top.Visible = true;
				gaugeForm.Lab_Info1.Visible = true;
				gaugeForm.Lab_Info2.Visible = false;
				gaugeForm.Pan_ProgressBar1.Visible = true;
				gaugeForm.Pan_Middle.Visible = false;
				gaugeForm.Pan_ProgressBar2.Visible = false;
				gaugeForm.Lab_Info3.Visible = false;
				gaugeForm.Lab_Info4.Visible = false;

				gaugeForm.ProgressBar1.Minimum = 0;
				// With one image Maximum is 0, so the bar never advances.
				gaugeForm.ProgressBar1.Maximum = _ImageInfosList.Count - 1;
				gaugeForm.ProgressBar1.Value = 0;
				gaugeForm.Show();
				gaugeForm.Refresh();
				if(_ImageInfosList.Count > 0)
				{
					PdfDocument document = new PdfDocument();

					foreach(JpgFile.Infos ImageInfos in _ImageInfosList)
					{
						if(gaugeForm.ProgressBar1.Value < gaugeForm.ProgressBar1.Maximum) gaugeForm.ProgressBar1.Value ++;
						System.Windows.Forms.Application.DoEvents();
						
						PdfPage page = document.AddPage();
						if(ImageInfos.ImageOrientation == JpgFile.Infos.Orientation.Portrait)
							page.Orientation = PdfSharp.PageOrientation.Portrait;
						else
							page.Orientation = PdfSharp.PageOrientation.Landscape;
							
						using (XImage img = XImage.FromFile(ImageInfos.FileName))
						{
							//
							// Now that we have the page create an XGraphics object to render the page.
							// In production code you should cache the XGraphics objects if multiple
							// pages are rendered.
							//
							using (XGraphics gfx = XGraphics.FromPdfPage(page))
							{
								double px = 0;
								double py = 0;
								double width = page.Width;
								double height = page.Height;
								
								// Scales the long side to the matching page side and centers the
								// image. For a 2000x3000 image on a portrait page of 595x842
								// points, height 842, width 842x0.667=561, px 17.
								if(ImageInfos.ImageSize.Height >= ImageInfos.ImageSize.Width)
								{
									height = page.Height;
									width = page.Height*ImageInfos.Ratio;
								}
								else
								{
									width = page.Width;
									height = page.Width*ImageInfos.Ratio;
								}
								FitInPage(page, ref width, ref height);
								
								px = (page.Width - width)/2;
								py = (page.Height - height)/2;
								
								gfx.DrawImage(img,  new XRect(px, py, width, height));
							}
						}
					}
					document.Save(_PdfFileName);
				}
			}
			catch (Exception Err)
			{
				System.Windows.Forms.MessageBox.Show(Err.Message, "Erreur", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			finally
			{
			    gaugeForm.Dispose();
			}
		}

		/// <summary>
		/// Empties the caller's list, removing item 0 each pass. Items with a zero width are
		/// skipped but still removed. All pages are portrait and stretched to the full page.
		/// </summary>
		public static void ToPdf_(ref List _ImageList, string _PdfFileName)
		{
			if(_ImageList.Count > 0)
			{
				PdfDocument document = new PdfDocument();
				
				do{
					if(_ImageList[0] != null && _ImageList[0].Image.Width > 0)
					{
						PdfPage page = document.AddPage();
						page.Orientation = PdfSharp.PageOrientation.Portrait;
						
						// Copies to a new bitmap and re-encodes as JPEG so XImage gets a stream of
						// a known format.
						using (Bitmap img1 = new Bitmap(_ImageList[0].Image))
						{
							using(System.IO.MemoryStream stream = new System.IO.MemoryStream())
							{
								img1.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
								stream.Position = 0;
								using (XImage img = XImage.FromStream(stream))
								{
									//
									// Now that we have the page create an XGraphics object to render the page.
									// In production code you should cache the XGraphics objects if multiple
									// pages are rendered.
									//
									using (XGraphics gfx = XGraphics.FromPdfPage(page))
									{
										gfx.DrawImage(img,  new XRect(0, 0, page.Width, page.Height));
									}
								}
							}

						}
					}
					_ImageList.RemoveAt(0);
				} while(_ImageList.Count > 0);
				document.Save(_PdfFileName);
			}
		}

		/// <summary>
		/// Only rows with a non-empty "Img" blob become pages, each stretched over a full portrait
		/// page at JPEG quality 100.
		/// </summary>
		public static void ToPdf_(System.Data.DataSet _DataSet, string _PdfFileName)
		{
			if(_DataSet.Tables[0].Rows.Count > 0)
			{
				PdfDocument document = new PdfDocument();
				foreach(System.Data.DataRow Row in _DataSet.Tables[0].Rows)
				{
					if(Row["Img"] != DBNull.Value)
					{
						if(((byte[])Row["Img"]).Length > 0)
						{
							PdfPage page = document.AddPage();
							page.Orientation = PdfSharp.PageOrientation.Portrait;
							
							//
							// Now that we have the page create an XGraphics object to render the page.
							// In production code you should cache the XGraphics objects if multiple
							// pages are rendered.
							//
							XGraphics gfx = XGraphics.FromPdfPage(page);
							Bitmap img1 = new Bitmap(new MemoryStream((byte[])Row["Img"]));
							ImageCodecInfo myImageCodecInfo= GetEncoder(ImageFormat.Jpeg);
							System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
							EncoderParameters myEncoderParameters = new EncoderParameters(1);
							EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 100);
							myEncoderParameters.Param[0] = myEncoderParameter;

							MemoryStream LocStream = new MemoryStream();
							img1.Save(LocStream, myImageCodecInfo, myEncoderParameters);
							img1.Dispose();
							LocStream.Position = 0;

							XImage ximg = XImage.FromStream(LocStream);
							gfx.DrawImage(ximg,  new XRect(0, 0, page.Width, page.Height));
							ximg.Dispose();
							gfx.Dispose();
							LocStream.Dispose();
							// The document is saved once for each page added, so the file always
							// holds the pages written so far.
							document.Save(_PdfFileName);
						}
						
					}
				}
			}
		}
		
		/// <summary>
		/// Builds a one-page PDF from an image file, shrunk so its long side is at most the scanner
		/// MaxWidth. Aspect ratio is kept.
		/// </summary>
		public static void ToPdf(string _ImageFileName, string _PdfFileName)
		{
			int width = 0;
			int height = 0;

			using (Bitmap img1 = new Bitmap(_ImageFileName))
			{
				width = img1.Width; 
				height = img1.Height;
				
				int w = ScannerLib.Config.AppScannerSettings.MaxWidth;
				if(width > w ||  height > w)
				{
					if(width > height)
					{
						// Example for w 2000 and a 4000x3000 image: height is 2000x3000/4000=1500,
						// width 2000.
						height = (int)((decimal)w * height / width);
						width = w;
					}
					else if(height > width)
					{
						width = Convert.ToInt32((float)w * width / height);
						height = w;
					}
					else
					{
						width = w;
						height = w;
					}
				}
			}

			ImageCodecInfo myImageCodecInfo = GetEncoder(ImageFormat.Jpeg);
			System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
			EncoderParameters myEncoderParameters = new EncoderParameters(1);
			// JPEG quality is capped at 80 even when the scanner setting is higher.
			EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, (long)(ScannerLib.Config.AppScannerSettings.JpegQuality<80?ScannerLib.Config.AppScannerSettings.JpegQuality:80));
			myEncoderParameters.Param[0] = myEncoderParameter;
			using (Bitmap img1 = new Bitmap(System.Drawing.Image.FromFile(_ImageFileName), new Size(width, height)))
			{
				using(MemoryStream LStream = new MemoryStream())
				{
					img1.Save(LStream, myImageCodecInfo, myEncoderParameters);
					
					PdfDocument document = new PdfDocument();
					PdfPage page = document.AddPage();
					// A square image gets a portrait page.
					if(height >= width)
						page.Orientation = PdfSharp.PageOrientation.Portrait;
					else
						page.Orientation = PdfSharp.PageOrientation.Landscape;

					// The image is read back from the stream that was just written to. The stream
					// is rewound first so XImage reads it from the start.
					LStream.Position = 0;
					using (XImage img = XImage.FromStream(LStream))
					{
						//
						// Now that we have the page create an XGraphics object to render the page.
						// In production code you should cache the XGraphics objects if multiple
						// pages are rendered.
						//
						using (XGraphics gfx = XGraphics.FromPdfPage(page))
						{
							double px = 0;
							double py = 0;
							double pwidth = page.Width;
							double pheight = page.Height;
								
							// Same fitting rule as the list version. For 1500x2000 on 595x842,
							// width is 842x0.75=631, which is wider than the page, so both sides
							// are then scaled down to fit the page.
							if(height >= width)
							{
								pheight = page.Height;
								pwidth = page.Height*Convert.ToDouble(width)/Convert.ToDouble(height);
							}
							else
							{
								pwidth = page.Width;
								pheight = page.Width*Convert.ToDouble(height)/Convert.ToDouble(width);
							}
							FitInPage(page, ref pwidth, ref pheight);
								
							px = (page.Width - pwidth)/2;
							py = (page.Height - pheight)/2;
								
							gfx.DrawImage(img,  new XRect(px, py, pwidth, pheight));
						}
					}
					document.Save(_PdfFileName);
					LStream.Close();
				}
			}
			myEncoderParameters.Dispose();
		}
	}
}
