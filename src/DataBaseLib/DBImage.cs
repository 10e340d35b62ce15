// DataBaseLib.DBImage: pictures as the database keeps them: a small JPEG thumbnail in a BLOB
// column, the full-size picture as a .jpg file in the data folder.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DataBaseLib
{
    public class DBImage
    {
        /// <summary>Largest side of a thumbnail, in pixels.</summary>
        public const int MiniImgSize = 128;

        //------------------------------------------------------------------------------------
        /// <summary>The picture encoded in _Format (null for no picture).</summary>
        public static byte[] ImgToByteArray(Image _Image, ImageFormat _Format)
        {
            if (_Image == null) return null;
            using (MemoryStream Stream = new MemoryStream())
            {
                _Image.Save(Stream, _Format);
                return Stream.ToArray();
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>A JPEG thumbnail of the picture, its largest side MiniImgSize pixels.</summary>
        public static byte[] GetMiniImg(Image _Image)
        {
            if (_Image == null) return null;
            double Ratio = System.Math.Min(1.0, (double)MiniImgSize / System.Math.Max(_Image.Width, _Image.Height));
            int Width = System.Math.Max(1, (int)(_Image.Width * Ratio));
            int Height = System.Math.Max(1, (int)(_Image.Height * Ratio));
            using (Bitmap Mini = new Bitmap(Width, Height))
            {
                using (Graphics G = Graphics.FromImage(Mini))
                {
                    G.Clear(Color.White);
                    G.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    G.DrawImage(_Image, 0, 0, Width, Height);
                }
                return ImgToByteArray(Mini, ImageFormat.Jpeg);
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>Saves the picture file _Source as the JPEG file _Destination (in the data folder).</summary>
        public static void CopyJpgFullSizeImgToDataDir(string _Source, string _Destination)
        {
            if (Path.GetFullPath(_Source) == Path.GetFullPath(_Destination)) return;
            using (Image Img = Image.FromFile(_Source))
                Img.Save(_Destination, ImageFormat.Jpeg);
        }
    }
}
