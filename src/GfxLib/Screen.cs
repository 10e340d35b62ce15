// GfxLib.Screen: the screen's scale factor (DPI / 96) and the scaling of sizes, fonts and
// controls that forms apply after InitializeComponent.
namespace GfxLib.Screen.Scale
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public static class Factor
	{
		private static float _Value = 1F;
		/// <summary>
		/// Facteur d'échelle de l'affichage (1 à 96 dpi, 1.25 à 120 dpi, ...).
		/// </summary>
		public static float Value
		{
			get { return _Value; }
			set { _Value = value > 0 ? value : 1F; }
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Lit la résolution de l'écran principal et en déduit le facteur d'échelle.
		/// </summary>
		public static void Init()
		{
			try
			{
				using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
				{
					Value = g.DpiX / 96F;
				}
			}
			catch (Exception)
			{
				Value = 1F;
			}
		}

		//----------------------------------------------------------------------------------------
		public static int ToInt(int _Value)
		{
			return (int)Math.Round(_Value * Value);
		}

		//----------------------------------------------------------------------------------------
		public static Size ToSize(Size _Size)
		{
			return new Size(ToInt(_Size.Width), ToInt(_Size.Height));
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Police de même nom et style, à la taille multipliée par le facteur.
		/// </summary>
		public static Font ToFont(Font _Font)
		{
			if (_Font == null) return null;
			if (Value == 1F) return _Font;
			return new Font(_Font.FontFamily, _Font.Size * Value, _Font.Style, _Font.Unit, _Font.GdiCharSet, _Font.GdiVerticalFont);
		}

		//----------------------------------------------------------------------------------------
		public static Image ToImage(Image _Image)
		{
			if (_Image == null || Value == 1F) return _Image;
			Size size = ToSize(_Image.Size);
			if (size.Width <= 0 || size.Height <= 0) return _Image;
			Bitmap result = new Bitmap(size.Width, size.Height);
			using (Graphics g = Graphics.FromImage(result))
			{
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				g.DrawImage(_Image, new Rectangle(Point.Empty, size));
			}
			return result;
		}

		/// <summary>
		/// Mise à l'échelle des images des contrôles d'un formulaire.
		/// </summary>
		public static class Controls
		{
			//------------------------------------------------------------------------------------
			/// <summary>
			/// Adapte à la résolution les images des contrôles (et de leurs enfants) et les
			/// listes d'images du conteneur de composants. Sans effet à 96 dpi.
			/// </summary>
			public static void Set(Control.ControlCollection _Controls, IContainer _Components)
			{
				if (Value == 1F) return;
				if (_Controls != null)
				{
					foreach (Control control in _Controls) SetControl(control);
				}
				if (_Components != null)
				{
					foreach (IComponent component in _Components.Components)
					{
						ImageList imageList = component as ImageList;
						if (imageList != null && imageList.Images.Count == 0) imageList.ImageSize = ToSize(imageList.ImageSize);
					}
				}
			}

			//------------------------------------------------------------------------------------
			private static void SetControl(Control _Control)
			{
				ButtonBase button = _Control as ButtonBase;
				if (button != null && button.Image != null) button.Image = ToImage(button.Image);
				Label label = _Control as Label;
				if (label != null && label.Image != null) label.Image = ToImage(label.Image);
				PictureBox picture = _Control as PictureBox;
				if (picture != null && picture.Image != null && picture.SizeMode == PictureBoxSizeMode.Normal) picture.Image = ToImage(picture.Image);
				ToolStrip toolStrip = _Control as ToolStrip;
				if (toolStrip != null) toolStrip.ImageScalingSize = ToSize(toolStrip.ImageScalingSize);

				foreach (Control child in _Control.Controls) SetControl(child);
			}
		}
	}
}
