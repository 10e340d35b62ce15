// Splash: the window shown while the main window is built (Program.Main shows it through
// SplashLib.Splasher, which drives its ProgressBar): the program's name, its description,
// its version and the gauge of the start.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TelreRio
{
    /// <summary>
    /// Borderless start window whose white-to-blue background and frame are painted by
    /// OnPaintBackground rather than by the form's own BackColor.
    /// </summary>
    public class Splash : Form
    {
        private Label Lab_Title;
        private Label Lab_Desc;
        private Label Lab_Version;
        private ProgressBar Gauge;

        //----------------------------------------------------------------------------------
        public Splash()
        {
            // With no border there is no title bar, so the one-pixel frame drawn in
            // OnPaintBackground is the only visible edge.
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 200);
            BackColor = Color.White;
            // With no title bar, this text is not drawn on the window itself. It only names the
            // window elsewhere, such as in the taskbar, since ShowInTaskbar keeps its default.
            Text = AppLib.SoftwareDesc.SoftName;

            Lab_Title = new Label();
            Lab_Title.Text = AppLib.SoftwareDesc.SoftName;
            Lab_Title.Font = new Font("Arial", 16F, FontStyle.Bold);
            Lab_Title.ForeColor = Color.FromArgb(40, 90, 160);
            // A transparent background lets the painted gradient show through behind each label.
            Lab_Title.BackColor = Color.Transparent;
            Lab_Title.TextAlign = ContentAlignment.MiddleCenter;
            Lab_Title.SetBounds(10, 35, 400, 40);

            Lab_Desc = new Label();
            Lab_Desc.Text = AppLib.SoftwareDesc.SoftDesc;
            Lab_Desc.Font = new Font("Arial", 9F);
            Lab_Desc.BackColor = Color.Transparent;
            Lab_Desc.TextAlign = ContentAlignment.MiddleCenter;
            Lab_Desc.SetBounds(10, 80, 400, 25);

            Lab_Version = new Label();
            Lab_Version.Text = "Version " + AppLib.SoftwareDesc.Version + " - Chargement en cours...";
            Lab_Version.Font = new Font("Arial", 8F);
            Lab_Version.ForeColor = Color.DimGray;
            Lab_Version.BackColor = Color.Transparent;
            Lab_Version.TextAlign = ContentAlignment.MiddleCenter;
            Lab_Version.SetBounds(10, 120, 400, 20);

            // The gauge keeps the ProgressBar defaults, a range of 0 to 100 at value 0. Nothing in
            // this class moves it.
            Gauge = new ProgressBar();
            Gauge.SetBounds(30, 155, 360, 14);

            Controls.Add(Lab_Title);
            Controls.Add(Lab_Desc);
            Controls.Add(Lab_Version);
            Controls.Add(Gauge);
        }

        //----------------------------------------------------------------------------------
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base method is not called, so the plain BackColor fill is skipped and the
            // vertical gradient covers the whole client area.
            using (LinearGradientBrush Brush = new LinearGradientBrush(ClientRectangle, Color.White, Color.FromArgb(215, 228, 245), LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(Brush, ClientRectangle);
            // The width and height are reduced by one because a one-pixel pen draws one pixel past
            // the given size. For a 420 by 200 client area, the right edge lands on x = 419,
            // inside the window.
            using (Pen Border = new Pen(Color.FromArgb(40, 90, 160)))
                e.Graphics.DrawRectangle(Border, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
