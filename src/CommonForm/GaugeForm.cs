// CommonForm.GaugeForm: the progress window that long jobs (PDF building, inventory sheets)
// show without blocking: two information lines and a bar on top, an optional middle part with
// a second bar, and two lines below; the caller shows or hides each part and moves the bars.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
	public class GaugeForm : Form
	{
		public Panel Pan_Top;
		public Label Lab_Info1;
		public Label Lab_Info2;
		public Panel Pan_ProgressBar1;
		public ProgressBar ProgressBar1;
		public Panel Pan_Middle;
		public Panel Pan_ProgressBar2;
		public ProgressBar ProgressBar2;
		public Label Lab_Info3;
		public Label Lab_Info4;

		//---------------------------------------------------------
		public GaugeForm()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Traitement en cours", 380, 150);
			// Without a control box the user cannot close the window; TopMost keeps it over the
			// windows of the job.
			ControlBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			// The form sizes itself to its content, so a part the caller hides does not leave its
			// space empty.
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Padding = new Padding(10);

			Lab_Info1 = Line("Veuillez patienter...");
			Lab_Info2 = Line("");
			Pan_Top = new Panel();
			Pan_Top.Height = 36;
			// Stack puts Lab_Info1 above Lab_Info2; the panel's 36 pixels fit the two 18-pixel
			// lines.
			FormKit.Stack(Pan_Top, Lab_Info1, Lab_Info2);

			Pan_ProgressBar1 = BarPanel(out ProgressBar1);
			Pan_Middle = new Panel();
			// An empty 8-pixel spacer between the two bars.
			Pan_Middle.Height = 8;
			Pan_ProgressBar2 = BarPanel(out ProgressBar2);
			Lab_Info3 = Line("");
			Lab_Info4 = Line("");

			FlowLayoutPanel Parts = new FlowLayoutPanel();
			Parts.FlowDirection = FlowDirection.TopDown;
			Parts.WrapContents = false;
			Parts.AutoSize = true;
			Parts.Dock = DockStyle.Fill;
			// The flow panel stacks the parts top-down in this order; each is given Dock None and
			// a width of 360, the 380-pixel client width less the 10-pixel padding on each side.
			foreach (Control Part in new Control[] { Pan_Top, Pan_ProgressBar1, Pan_Middle, Pan_ProgressBar2, Lab_Info3, Lab_Info4 })
			{
				Part.Width = 360;
				Part.Dock = DockStyle.None;
				Parts.Controls.Add(Part);
			}
			Controls.Add(Parts);
		}

		//---------------------------------------------------------
		private static Label Line(string _Text)
		//---------------------------------------------------------
		{
			Label Lab = new Label();
			Lab.Text = _Text;
			Lab.Height = 18;
			Lab.TextAlign = ContentAlignment.MiddleLeft;
			return Lab;
		}

		//---------------------------------------------------------
		private static Panel BarPanel(out ProgressBar _Bar)
		//---------------------------------------------------------
		{
			Panel Pan = new Panel();
			Pan.Height = 24;
			_Bar = new ProgressBar();
			// The bar fills its 24-pixel panel, so showing or hiding the panel shows or hides the
			// bar.
			_Bar.Dock = DockStyle.Fill;
			Pan.Controls.Add(_Bar);
			return Pan;
		}
	}
}
