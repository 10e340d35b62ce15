// Wait windows of Dialog.Wait and Dialog.WaitUpdate: a small borderless box with a message,
// shown by the Dialog classes on their own thread while the caller works.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// Borderless wait box whose Message setter writes straight into the label. Like any Windows
	/// Forms control, it must be changed from the thread that created it.
	/// </summary>
	public class Wait : Form
	{
		internal Label Lab_Message;

		//---------------------------------------------------------
		public string Message
		//---------------------------------------------------------
		{
			get { return Lab_Message.Text; }
			set { Lab_Message.Text = value; }
		}

		//---------------------------------------------------------
		public Wait()
		//---------------------------------------------------------
		{
			FormBorderStyle = FormBorderStyle.FixedSingle;
			// With no control box the user cannot close the window; only code can close it.
			ControlBox = false;
			ShowInTaskbar = false;
			TopMost = true;
			// Manual position: the window opens at whatever Location is set before it is shown,
			// instead of being placed by Windows.
			StartPosition = FormStartPosition.Manual;
			ClientSize = new Size(300, 70);
			// The colours are read once, at construction, so changing Dialog.Wait later does not
			// affect a window already built.
			BackColor = Dialog.Wait.BackColor;

			Lab_Message = new Label();
			Lab_Message.Dock = DockStyle.Fill;
			Lab_Message.TextAlign = ContentAlignment.MiddleCenter;
			Lab_Message.Font = new Font("Arial", 9F, FontStyle.Bold);
			Lab_Message.ForeColor = Dialog.Wait.TextColor;
			Lab_Message.Text = "Veuillez patienter...";
			Controls.Add(Lab_Message);
		}
	}

	/// <summary>
	/// Same kind of wait box, with a progress bar under the message.
	/// </summary>
	public class WaitUpdate : Form
	{
		internal Label Lab_Message;
		internal ProgressBar Bar_Progress;

		//---------------------------------------------------------
		public string Message
		//---------------------------------------------------------
		{
			get { return Lab_Message.Text; }
			set { Lab_Message.Text = value; }
		}

		//---------------------------------------------------------
		public WaitUpdate()
		//---------------------------------------------------------
		{
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			ClientSize = new Size(320, 80);
			BackColor = Dialog.WaitUpdate.BackColor;
			Padding = new Padding(10);

			Lab_Message = new Label();
			Lab_Message.Dock = DockStyle.Fill;
			Lab_Message.TextAlign = ContentAlignment.MiddleCenter;
			Lab_Message.ForeColor = Dialog.WaitUpdate.TextColor;
			Lab_Message.Text = "Mise à jour en cours, veuillez patienter...";
			Bar_Progress = new ProgressBar();
			Bar_Progress.Dock = DockStyle.Bottom;
			Bar_Progress.Height = 16;
			// Marquee style animates continuously without a value, so it shows activity rather
			// than a percentage.
			Bar_Progress.Style = ProgressBarStyle.Marquee;
			// The Fill label is added before the bottom bar, so the bar is docked first and the
			// label gets only the space left over. In the other order, the label would cover the
			// bar.
			Controls.Add(Lab_Message);
			Controls.Add(Bar_Progress);
		}
	}
}
