/* ************** HOW TO USE IT **************************************************

	using (Dialog.Wait wait = new Dialog.Wait(wait_msg, this.ParentForm))
	{
		............
	}

	order of the using statement
		- Open
		- Process
		- Close
		- Validation

*/

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace CommonForm
{	
	public partial class Dialog
	{			
		public class Wait : IDisposable
		{
			/// <summary>
			/// These fields are static and shared by every Wait, so two waits at once use the last
			/// message and parent set.
			/// </summary>
			static public string MessageInfo;
			static public System.Drawing.Color BackColor = System.Drawing.Color.White;
			static public System.Drawing.Color TextColor = System.Drawing.Color.Black;

			static Form ParentForm = null;
			
			private bool m_Disposed = false;
			/// <summary>
			/// Each instance owns one thread that runs the wait window's own modal loop, so the
			/// window stays responsive while the caller's thread is busy.
			/// </summary>
			Thread t = new Thread(new ParameterizedThreadStart(ThreadProcess));
			CommonForm.Wait Box = null;

			public Wait()
			{
			}

			public Wait(string AMsg, Form AParentForm)
			{
				// start it
				MessageInfo= AMsg;
				ParentForm = AParentForm;
				Show();
			}

			public Wait(string AMsg, Form AParentForm, bool aShow)
			{
				// start it
				MessageInfo= AMsg;
				ParentForm = AParentForm;
				if (aShow) Show();
			}

			/// <summary>
			/// The parent is taken from the active open form; if none matches, the previous static
			/// parent is kept.
			/// </summary>
			public Wait(string _Msg, System.Drawing.Color _TextColor, System.Drawing.Color _BackColor)
			{
				//for optimal utilisation (use at the application start-up)
				for (int i = 0; i < Application.OpenForms.Count; i++)
				{
					if (Application.OpenForms[i] == Form.ActiveForm) ParentForm = Application.OpenForms[i];
				}
				// start it
				MessageInfo = _Msg;
				Show();
			}

			public void Show() 
			{  
				// A Thread can only be started once, so Show must not be called twice on one
				// instance.
				t.Start(this);  
			}

			public void Hide() 
			{  
				// Closes the box on its own thread, once its window is made, and waits for that thread to end.
				while (t.IsAlive && !t.Join(20)) try { Box.BeginInvoke(new MethodInvoker(Box.Close)); } catch (Exception) { }
			}
			
			static public void ThreadProcess(object Owner) 
			{
				try
				{
					// Errors are swallowed, so a failure, including a null parent, just leaves no
					// wait window.
					CommonForm.Wait Dialog = ((Wait)Owner).Box = new CommonForm.Wait();
					Dialog.Message = MessageInfo;
					Dialog.Left = ParentForm.Left + (ParentForm.Width - Dialog.Width) / 2;
					Dialog.Top = ParentForm.Top + (ParentForm.Height - Dialog.Height) / 2;
					Dialog.ShowDialog();
				}
				catch (Exception) 
				{
				}
			}
			
			~Wait()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}


			/// <summary>
			/// The window closes through Hide, only once thanks to m_Disposed; the
			/// finalizer also hides it if the caller did not dispose.
			/// </summary>
			protected void Dispose(bool disposing)
			{
				if (!m_Disposed)
				{
					if (disposing)
					{
						GC.SuppressFinalize(this);
					}

					m_Disposed = true;
					
					Hide();
				}
			}
		}

		public class WaitUpdate : IDisposable
		{
			static public string MessageInfo;
			static public System.Drawing.Color BackColor = System.Drawing.Color.White;
			static public System.Drawing.Color TextColor = System.Drawing.Color.Black;

			static Form ParentForm = null;
			
			private bool m_Disposed = false;
			Thread t = new Thread(new ThreadStart(ThreadProcess));

			public WaitUpdate(Form _ParentForm)
			{
				// start it
				ParentForm = _ParentForm;
				Show();
			}

			public void Show() 
			{  
				t.Start();  
			}


			public void Hide() 
			{  
				t.Abort();
			}


			/// <summary>
			/// The message comes from the static MessageInfo, which callers set directly.
			/// </summary>
			static public void ThreadProcess() 
			{
				CommonForm.WaitUpdate Dialog = new CommonForm.WaitUpdate();
				Dialog.Message = MessageInfo;
				Dialog.Left = ParentForm.Left + (ParentForm.Width - Dialog.Width) / 2;
				Dialog.Top = ParentForm.Top + (ParentForm.Height - Dialog.Height) / 2;
				Dialog.ShowDialog();
			}


			~WaitUpdate()
			{
				Dispose(false);
			}


			public void Dispose()
			{
				Dispose(true);
			}


			protected void Dispose(bool disposing)
			{
				if (!m_Disposed)
				{
					if (disposing)
					{
						GC.SuppressFinalize(this);
					}

					m_Disposed = true;
					
					Hide();
				}
			}
		}
	}
}
