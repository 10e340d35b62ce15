// SplashLib.Splasher: the splash screen shown while the main window is being built. The splash
// form runs on the program's own thread; each change of the gauge repaints it. A ProgressBar
// on the splash form, if it has one, shows the gauge.
namespace SplashLib
{
	using System;
	using System.Windows.Forms;

	public class Splasher
	{
		private static Form Splash = null;
		private static int _GaugeMin = 0;
		private static int _GaugeMax = 100;
		private static int _GaugeValue = 0;

		//---------------------------------------------------------
		/// <summary>Shows a splash form of type _FormType (a Form with a constructor without arguments).</summary>
		public static void Show(Type _FormType)
		//---------------------------------------------------------
		{
			Close();
			Splash = (Form)Activator.CreateInstance(_FormType);
			Splash.StartPosition = FormStartPosition.CenterScreen;
			Splash.ShowInTaskbar = false;
			Splash.TopMost = true;
			Splash.Show();
			SetGauge();
		}

		//---------------------------------------------------------
		public static void Close()
		//---------------------------------------------------------
		{
			if (Splash == null) return;
			Splash.Close();
			Splash.Dispose();
			Splash = null;
		}

		//---------------------------------------------------------
		public static int GaugeMin
		{
			get { return _GaugeMin; }
			set { _GaugeMin = value; SetGauge(); }
		}

		public static int GaugeMax
		{
			get { return _GaugeMax; }
			set { _GaugeMax = value; SetGauge(); }
		}

		public static int GaugeValue
		{
			get { return _GaugeValue; }
			set { _GaugeValue = value; SetGauge(); }
		}

		//---------------------------------------------------------
		private static void SetGauge()
		//---------------------------------------------------------
		{
			if (Splash == null) return;
			ProgressBar Gauge = FindGauge(Splash);
			if (Gauge != null)
			{
				Gauge.Minimum = Math.Min(_GaugeMin, _GaugeMax);
				Gauge.Maximum = Math.Max(_GaugeMin, _GaugeMax);
				Gauge.Value = Math.Max(Gauge.Minimum, Math.Min(Gauge.Maximum, _GaugeValue));
			}
			// No message loop runs yet: the form and each of its controls are painted here.
			Splash.Refresh();
			foreach (Control Ctrl in Splash.Controls) Ctrl.Update();
		}

		private static ProgressBar FindGauge(Control _Parent)
		{
			foreach (Control Ctrl in _Parent.Controls)
			{
				if (Ctrl is ProgressBar) return (ProgressBar)Ctrl;
				ProgressBar Found = FindGauge(Ctrl);
				if (Found != null) return Found;
			}
			return null;
		}
	}
}
