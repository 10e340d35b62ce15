// SharewareLib.Dialog: the trial's messages and the key entry. Ordering is not reached from
// here: the program is not registered and stays in its trial.
namespace SharewareLib
{
	using System.Drawing;
	using System.Windows.Forms;

	public class Dialog
	{
		//---------------------------------------------------------
		/// <summary>The reminder shown from time to time during the trial.</summary>
		public static void Message()
		//---------------------------------------------------------
		{
			MessageBox.Show("Vous utilisez la version d'évaluation de " + Data.SoftwareName + " " + Data.SoftwareVersion + ".\r\n\r\n"
							+ Demo.LimitsText() + "\r\n\r\n"
							+ "Pour lever ces limites, commandez la version complète (" + Data.Price + ") sur " + Data.RegistrationUrl + ".",
							"Version d'évaluation", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		//---------------------------------------------------------
		/// <summary>Order by mail: not available from the program, which stays unregistered.</summary>
		public static void Order()
		//---------------------------------------------------------
		{
			MessageBox.Show("La commande n'est pas disponible depuis ce logiciel.\r\n\r\n" + Data.SoftwareName + " n'est pas enregistré et reste en version d'évaluation.",
							"Commande", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		//---------------------------------------------------------
		/// <summary>
		/// Asks for a registration key. A key that registers the product is saved; any other is
		/// refused with a message. Returns true when the key was accepted.
		/// </summary>
		public static bool SerialKey()
		//---------------------------------------------------------
		{
			bool Result = false;
			using (Form _frm = new Form())
			{
				_frm.Text = "Clé d'enregistrement";
				_frm.FormBorderStyle = FormBorderStyle.FixedDialog;
				_frm.StartPosition = FormStartPosition.CenterParent;
				_frm.MinimizeBox = false;
				_frm.MaximizeBox = false;
				_frm.ShowInTaskbar = false;
				_frm.ClientSize = new Size(380, 110);

				Label Lab = new Label { Text = "Saisissez votre clé d'enregistrement de " + Data.SoftwareName + " :", Location = new Point(12, 12), AutoSize = true };
				TextBox Ed_Key = new TextBox { Text = Data.SerialKey, Location = new Point(12, 36), Width = 356 };
				Button Btn_Ok = new Button { Text = "Ok", DialogResult = DialogResult.OK, Location = new Point(212, 72) };
				Button Btn_Cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(293, 72) };
				_frm.Controls.AddRange(new Control[] { Lab, Ed_Key, Btn_Ok, Btn_Cancel });
				_frm.AcceptButton = Btn_Ok;
				_frm.CancelButton = Btn_Cancel;

				if (_frm.ShowDialog() == DialogResult.OK)
				{
					string EnteredKey = Ed_Key.Text.Trim();
					if (Key.Check(EnteredKey))
					{
						Key.Save(EnteredKey);
						Data.SerialKey = EnteredKey;
						Result = true;
						MessageBox.Show("Merci, " + Data.SoftwareName + " est enregistré.", "Enregistrement", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
						MessageBox.Show("La clé d'enregistrement saisie n'est pas valide.\r\n\r\n" + Data.SoftwareName + " reste en version d'évaluation.", "Enregistrement", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			return Result;
		}
	}
}
