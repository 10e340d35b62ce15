// CommonLib.Dialog: the standard confirmation and information messages of the program.
using System;
using System.Windows.Forms;

namespace CommonLib
{
    public static class Dialog
    {
        /// <summary>
        /// Text of the validation button; the printers set-up writes "Ok" into it for a
        /// registered copy.
        /// </summary>
        public static string BtnText = "OK";

        //---------------------------------------------------------
        /// <summary>
        /// Yes/No warning; No is the default button. True on Yes.
        /// </summary>
        public static bool ConfirmMsg(string _Title, string _Message)
        //---------------------------------------------------------
        {
            return ConfirmMsg(_Title, _Message, false);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Yes/No warning whose default button is Yes when _DefaultYes, No otherwise. True on
        /// Yes.
        /// </summary>
        public static bool ConfirmMsg(string _Title, string _Message, bool _DefaultYes)
        //---------------------------------------------------------
        {
            return MessageBox.Show(_Message, _Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                   _DefaultYes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        //---------------------------------------------------------
        public static void AboutBox()
        //---------------------------------------------------------
        {
            CommonForm.Dialog.AboutBox.Show();
        }

        //---------------------------------------------------------
        /// <summary>
        /// Tells the user in which folder the data are kept, the first time and whenever that
        /// folder has changed since the last start (the folder shown is kept in the registry),
        /// unless the properties' HideDataBaseLocationInfoMsg is set.
        /// </summary>
        public static void DataBaseLocationInfoMsg()
        //---------------------------------------------------------
        {
            string Key = AppLib.AppData.SoftwareRegKey + "\\Config\\Properties";
            if (RegistryLib.Value.Read(Key, "HideDataBaseLocationInfoMsg", false)) return;
            string Directory = AppLib.AppData.DataDirectory;

            if (RegistryLib.Value.Read(Key, "DataBaseLocationInfo", "") != Directory)
            {
                MessageBox.Show("Les données du logiciel sont enregistrées dans le dossier :\r\n\r\n" + Directory +
                                "\r\n\r\nPensez à inclure ce dossier dans vos sauvegardes.",
                                "Emplacement des données", MessageBoxButtons.OK, MessageBoxIcon.Information);
                RegistryLib.Value.Write(Key, "DataBaseLocationInfo", Directory);
            }
        }

        //---------------------------------------------------------
        /// <summary>
        /// On closing, reminds the user to back up the data, at most once every 30 days (the
        /// date of the last reminder is kept in the registry), unless the
        /// properties' HideDataBaseBackupInfoMsg is set.
        /// </summary>
        public static void DataBaseBackupInfoMsg()
        //---------------------------------------------------------
        {
            string Key = AppLib.AppData.SoftwareRegKey + "\\Config\\Properties";
            if (RegistryLib.Value.Read(Key, "HideDataBaseBackupInfoMsg", false)) return;
            DateTime Last;
            if (DateTime.TryParseExact(RegistryLib.Value.Read(Key, "DataBaseBackupInfoDate", ""), "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out Last)
                && (DateTime.Today - Last).TotalDays < 30) return;

            MessageBox.Show("Pensez à sauvegarder régulièrement vos données :\r\nmenu 'Outils' => 'Sauvegarde' => 'Sauvegarder'.",
                            "Sauvegarde des données", MessageBoxButtons.OK, MessageBoxIcon.Information);
            RegistryLib.Value.Write(Key, "DataBaseBackupInfoDate", DateTime.Today.ToString("yyyy-MM-dd"));
        }
    }
}
