// TelreRio.Msg: the program's standard error messages.
using System.Windows.Forms;

namespace TelreRio
{
    public class Msg
    {
        public class Error
        {
            //------------------------------------------------------------------------------
            /// <summary>The database could not be reached.</summary>
            public static void SQLiteConnection()
            {
                MessageBox.Show("Erreur de connexion à la base de données.\r\n\r\nL'opération n'a pas pu être effectuée.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
