/*
 * Shows elmezo.Form1 as a modal dialog through a static call that returns true only when the
 * dialog closes with OK, then disposes the form.
 */
using System.Windows.Forms;

namespace elmezo
{
	public class Dialog
	{
		public Dialog()
		{
		}

		public class Form1
		{
            public static bool Show()
            {
                bool bRep = false;
                elmezo.Form1 formDialog1 = new elmezo.Form1();
                if (formDialog1.ShowDialog() == DialogResult.OK) {
                    bRep = true;
                }

                // ShowDialog does not dispose the form when it closes, so it is disposed here
                // whatever result came back.
                formDialog1.Dispose();
                
                return bRep;
                
            }

            public Form1()
            {
            }
        }
	}
}
