// CommonLib.UserFile: the user's files ("dossiers", rows of USERFILE): count, titles, the file
// opened at start-up, opening with its password, creation and deletion (a deleted file keeps
// its row with [Delete]=1).
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using static CommonForm.FormKit;
using System.Windows.Forms;

namespace CommonLib
{
    public static class UserFile
    {
        const string NotDeleted = "([Delete]=0 OR [Delete] IS NULL)";

        //---------------------------------------------------------
        /// <summary>
        /// Number of files not deleted.
        /// </summary>
        public static int Count()
        //---------------------------------------------------------
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [USERFILE] WHERE " + NotDeleted));
        }

        //---------------------------------------------------------
        /// <summary>
        /// Title of the file; empty when there is no such file.
        /// </summary>
        public static string GetTitle(int _Id)
        //---------------------------------------------------------
        {
            object Value = Scalar("SELECT [Title] FROM [USERFILE] WHERE [Id]=@Id", "@Id", _Id);
            return Value == null || Value == DBNull.Value ? "" : Value.ToString();
        }

        //---------------------------------------------------------
        /// <summary>
        /// Smallest id of the files not deleted, -1 when there is none.
        /// </summary>
        public static int GetFirstId()
        //---------------------------------------------------------
        {
            object Value = Scalar("SELECT MIN([Id]) FROM [USERFILE] WHERE " + NotDeleted);
            return Value == null || Value == DBNull.Value ? -1 : Convert.ToInt32(Value);
        }

        //---------------------------------------------------------
        /// <summary>
        /// The file to open at start-up: the first one not deleted marked AutoOpen, once its
        /// password is given as Open asks it; -1 when none is or the password is not given.
        /// </summary>
        public static int GetAutoOpenFile()
        //---------------------------------------------------------
        {
            int Id = AutoOpenId();
            return Open(Id) ? Id : -1;
        }

        //---------------------------------------------------------
        static int AutoOpenId()
        //---------------------------------------------------------
        {
            object Value = Scalar("SELECT [Id] FROM [USERFILE] WHERE " + NotDeleted + " AND [AutoOpen]=1 ORDER BY [Id] LIMIT 1");
            return Value == null || Value == DBNull.Value ? -1 : Convert.ToInt32(Value);
        }

        //---------------------------------------------------------
        /// <summary>
        /// The file's password in clear, empty when it has none.
        /// </summary>
        public static string GetUnCryptPassword(int _Id)
        //---------------------------------------------------------
        {
            object Value = Scalar("SELECT [Password] FROM [USERFILE] WHERE [Id]=@Id", "@Id", _Id);
            string Password = Value == null || Value == DBNull.Value ? "" : Value.ToString();
            return Password == "" ? "" : EncryptionLib.CryptoString.UnCrypt(Password);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Makes the file the open one (AppLib.AppData.Id_File). A file with a password is
        /// opened only when the password typed matches it. False when not opened.
        /// </summary>
        public static bool Open(int _Id)
        //---------------------------------------------------------
        {
            if (_Id == -1) return false;

            string Password = GetUnCryptPassword(_Id);
            if (Password != "" && Password != CommonForm.Dialog.EnterUserFilePassword.Show(_Id))
            {
                MessageBox.Show("Mot de passe invalide.", "Erreur !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            AppLib.AppData.Id_File = _Id;
            return true;
        }

        //---------------------------------------------------------
        /// <summary>
        /// Creates the first file, "Mon dossier", opened at start-up; returns its id.
        /// </summary>
        public static int AddMyFile()
        //---------------------------------------------------------
        {
            Execute("INSERT INTO [USERFILE] ([Title], [Img], [Add_Date], [Mod_Date], [AutoOpen], [Delete]) VALUES (@Title, NULL, @Date, @Date, 1, 0)",
                    "@Title", "Mon dossier", "@Date", DateTime.Now);
            return Convert.ToInt32(Scalar("SELECT last_insert_rowid()"));
        }

        //---------------------------------------------------------
        /// <summary>
        /// Marks the file deleted: it leaves the lists and is no longer opened.
        /// </summary>
        public static void Delete(int _Id)
        //---------------------------------------------------------
        {
            Execute("UPDATE [USERFILE] SET [Delete]=1, [AutoOpen]=0, [Mod_Date]=@Date WHERE [Id]=@Id", "@Date", DateTime.Now, "@Id", _Id);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Fills the "open at start-up" menu with one item per file (Tag = its id), the file
        /// opened at start-up being checked.
        /// </summary>
        public static void AddFileItemInAutoOpenMenu(ToolStripMenuItem _Menu, EventHandler _Click)
        //---------------------------------------------------------
        {
            _Menu.DropDownItems.Clear();
            int AutoOpen = AutoOpenId();

            using (SQLiteCommand Command = new SQLiteCommand("SELECT [Id], [Title] FROM [USERFILE] WHERE " + NotDeleted + " ORDER BY [Title] COLLATE NOCASE", DataBaseLib.DB.Connection.DBConnection))
            using (SQLiteDataReader Reader = Command.ExecuteReader())
            {
                while (Reader.Read())
                {
                    ToolStripMenuItem Item = new ToolStripMenuItem(Reader["Title"].ToString(), null, _Click);
                    Item.Tag = Convert.ToInt32(Reader["Id"]);
                    Item.Checked = (int)Item.Tag == AutoOpen;
                    _Menu.DropDownItems.Add(Item);
                }
            }
        }

        //---------------------------------------------------------
        /// <summary>
        /// Click on an item of the "open at start-up" menu: that file becomes the one opened
        /// at start-up; clicking the checked one leaves none.
        /// </summary>
        public static void AutoOpenClick(object _Sender)
        //---------------------------------------------------------
        {
            ToolStripMenuItem Item = (ToolStripMenuItem)_Sender;
            bool AutoOpen = !Item.Checked;

            Execute("UPDATE [USERFILE] SET [AutoOpen]=0");
            if (AutoOpen) Execute("UPDATE [USERFILE] SET [AutoOpen]=1 WHERE [Id]=@Id", "@Id", (int)Item.Tag);
            Item.Checked = AutoOpen;
        }
    }
}
