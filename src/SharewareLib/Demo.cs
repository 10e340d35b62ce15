// SharewareLib.Demo: the limits of the trial. A limit counts the rows of its table in the open
// database (DataBaseLib's connection); a new row may be added while the count is below MaxRecord.
namespace SharewareLib
{
	using System.Windows.Forms;

	public class Demo
	{
		//---------------------------------------------------------
		/// <summary>Rows of the table of limit _Index now in the database.</summary>
		public static int RecordCount(int _Index)
		//---------------------------------------------------------
		{
			return DataBaseLib.DB.Command.RecordCount(Data.Limitation[_Index].TableName);
		}

		//---------------------------------------------------------
		/// <summary>Whether one more row may be added under limit _Index (0: PAYMENT, 1: RENT).</summary>
		public static bool CanAdd(int _Index)
		//---------------------------------------------------------
		{
			return RecordCount(_Index) < Data.Limitation[_Index].MaxRecord;
		}

		//---------------------------------------------------------
		/// <summary>Tells the user that a limit of the trial is reached.</summary>
		public static void NotCanAddMsg()
		//---------------------------------------------------------
		{
			MessageBox.Show("La limite de la version d'évaluation est atteinte : aucun nouvel enregistrement ne peut être ajouté.\r\n\r\n" + LimitsText(),
							"Version d'évaluation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		//---------------------------------------------------------
		/// <summary>The registration menu is shown while the program is a trial.</summary>
		public static void Menu(ToolStripMenuItem _Menu)
		//---------------------------------------------------------
		{
			_Menu.Visible = Key.IsShareware();
		}

		//---------------------------------------------------------
		/// <summary>"La version d'évaluation est limitée à :" and one line per limit.</summary>
		public static string LimitsText()
		//---------------------------------------------------------
		{
			string Text = "La version d'évaluation est limitée à :";
			foreach (LimitationStruct Limit in Data.Limitation)
				Text += "\r\n - " + Limit.MaxRecord.ToString() + " " + Limit.Text;
			return Text;
		}
	}
}
