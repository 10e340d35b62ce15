// Stand-in for Saraff.Twain (the TWAIN scanner component, not served here): a Twain32
// component with one source, "Scanner (page blanche)", whose acquisition hands back one blank
// A4 page image at the chosen resolution, through the same calls and events as the real one.
namespace Saraff.Twain
{
	using System;
	using System.ComponentModel;
	using System.Drawing;

	public class Twain32 : Component
	{
		public const string BlankSourceName = "Scanner (page blanche)";

		private Image _Image = null;
		private bool _DsmOpened = false;
		private bool _DataSourceOpened = false;

		public bool ShowUI { get; set; }
		public bool IsTwain2Enable { get; set; }
		public int SourceIndex { get; set; }
		/// <summary>
		/// Résolution d'acquisition en points par pouce.
		/// </summary>
		public float Resolution { get; set; } = 150F;

		public bool IsDSMOpened { get { return _DsmOpened; } }
		public bool IsDSOpened { get { return _DataSourceOpened; } }

		public event EventHandler<EndXferEventArgs> EndXfer;
		public event EventHandler AcquireCompleted;

		//----------------------------------------------------------------------------------------
		public bool OpenDSM()
		{
			_DsmOpened = true;
			return true;
		}

		//----------------------------------------------------------------------------------------
		public bool CloseDSM()
		{
			CloseDataSource();
			_DsmOpened = false;
			return true;
		}

		public int SourcesCount { get { return 1; } }

		//----------------------------------------------------------------------------------------
		public string GetSourceProductName(int _Index)
		{
			return BlankSourceName;
		}

		//----------------------------------------------------------------------------------------
		public bool SelectSource()
		{
			SourceIndex = 0;
			return true;
		}

		//----------------------------------------------------------------------------------------
		public bool OpenDataSource()
		{
			if (!_DsmOpened) OpenDSM();
			_DataSourceOpened = true;
			return true;
		}

		//----------------------------------------------------------------------------------------
		public bool CloseDataSource()
		{
			_DataSourceOpened = false;
			return true;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Acquiert une page : une image A4 blanche à la résolution choisie.
		/// </summary>
		public bool Acquire()
		{
			if (!_DataSourceOpened) OpenDataSource();
			int width = (int)Math.Round(8.27 * Resolution);
			int height = (int)Math.Round(11.69 * Resolution);
			Bitmap page = new Bitmap(width, height);
			page.SetResolution(Resolution, Resolution);
			using (Graphics g = Graphics.FromImage(page)) g.Clear(Color.White);
			_Image = page;
			EndXfer?.Invoke(this, new EndXferEventArgs(page));
			AcquireCompleted?.Invoke(this, EventArgs.Empty);
			return true;
		}

		public int ImageCount { get { return _Image == null ? 0 : 1; } }

		//----------------------------------------------------------------------------------------
		public Image GetImage(int _Index)
		{
			return _Image;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) CloseDSM();
			base.Dispose(disposing);
		}

		public class EndXferEventArgs : EventArgs
		{
			public EndXferEventArgs(Image _Image)
			{
				Image = _Image;
			}
			public Image Image { get; private set; }
		}
	}
}
