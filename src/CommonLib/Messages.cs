// CommonLib.Messages.Wait: the small "please wait" window shown while the program prepares an
// e-mail or downloads the indexes. It runs on its own thread so it stays painted while the
// caller's thread is busy.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CommonLib.Messages
{
    public class Wait : IDisposable
    {
        readonly string Message;
        readonly Rectangle ParentBounds;
        readonly object Sync = new object();
        Thread WaitThread = null;
        Form WaitForm = null;
        bool Closing = false;
        bool Disposed = false;

        //---------------------------------------------------------
        /// <summary>
        /// Shows the message at once, centred on the active window.
        /// </summary>
        public Wait(string _Message) : this(_Message, Form.ActiveForm, true) { }
        //---------------------------------------------------------

        //---------------------------------------------------------
        /// <summary>
        /// Shows the message at once, centred on _ParentForm (on the screen when null).
        /// </summary>
        public Wait(string _Message, Form _ParentForm) : this(_Message, _ParentForm, true) { }
        //---------------------------------------------------------

        //---------------------------------------------------------
        /// <summary>
        /// Shows the message now when _Show, otherwise on the first call to Show.
        /// </summary>
        public Wait(string _Message, bool _Show) : this(_Message, Form.ActiveForm, _Show) { }
        //---------------------------------------------------------

        //---------------------------------------------------------
        public Wait(string _Message, Form _ParentForm, bool _Show)
        //---------------------------------------------------------
        {
            Message = _Message;
            ParentBounds = _ParentForm != null && !_ParentForm.IsDisposed ? _ParentForm.Bounds : Screen.PrimaryScreen.WorkingArea;
            if (_Show) Show();
        }

        //---------------------------------------------------------
        /// <summary>
        /// Opens the window; it stays until Hide or Dispose. Once hidden it is not shown again.
        /// </summary>
        public void Show()
        //---------------------------------------------------------
        {
            lock (Sync)
            {
                if (WaitThread != null || Closing) return;
                WaitThread = new Thread(Run);
                WaitThread.IsBackground = true;
                WaitThread.SetApartmentState(ApartmentState.STA);
                WaitThread.Start();
            }
        }

        //---------------------------------------------------------
        public void Hide()
        //---------------------------------------------------------
        {
            Form Target;
            lock (Sync)
            {
                Closing = true;
                Target = WaitForm;
            }
            if (Target != null && Target.IsHandleCreated)
            {
                try { Target.BeginInvoke(new MethodInvoker(Target.Close)); }
                catch (InvalidOperationException) { }
            }
        }

        //---------------------------------------------------------
        public void Dispose()
        //---------------------------------------------------------
        {
            if (Disposed) return;
            Disposed = true;
            Hide();
        }

        //---------------------------------------------------------
        void Run()
        //---------------------------------------------------------
        {
            Form Window = new Form();
            Window.FormBorderStyle = FormBorderStyle.FixedSingle;
            Window.ControlBox = false;
            Window.ShowInTaskbar = false;
            Window.TopMost = true;
            Window.BackColor = Color.White;
            Window.StartPosition = FormStartPosition.Manual;
            Window.ClientSize = new Size(320, 70);
            Window.Location = new Point(ParentBounds.Left + (ParentBounds.Width - Window.Width) / 2, ParentBounds.Top + (ParentBounds.Height - Window.Height) / 2);

            Label Text = new Label();
            Text.Dock = DockStyle.Fill;
            Text.TextAlign = ContentAlignment.MiddleCenter;
            Text.Text = Message;
            Window.Controls.Add(Text);

            // A Hide that came before the window existed closes it as soon as it shows
            Window.Shown += (s, e) => { lock (Sync) { if (Closing) Window.Close(); } };
            lock (Sync)
            {
                if (Closing) { Window.Dispose(); return; }
                WaitForm = Window;
            }
            Application.Run(Window);
            Window.Dispose();
        }
    }
}
