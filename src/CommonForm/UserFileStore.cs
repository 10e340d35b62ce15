// The USERFILE rows (the user's "dossiers") as the file dialogs read and write them: list,
// create or update, password. Values go through SQLite parameters or DataBaseLib.DB.Direct.
using System;
using System.Data;

namespace CommonForm
{
	public static class UserFileStore
	{
		//---------------------------------------------------------
		/// <summary>
		/// The files not marked deleted, by title: columns Id, Title, Add_Date, Mod_Date.
		/// _ExceptId leaves one file out (-1 keeps them all).
		/// </summary>
		public static DataTable List(int _ExceptId)
		//---------------------------------------------------------
		{
			return FormKit.Select("SELECT [Id], [Title], [Add_Date], [Mod_Date] FROM [USERFILE] WHERE ([Delete]=0 OR [Delete] IS NULL) AND [Id]<>@Id ORDER BY [Title] COLLATE NOCASE", "@Id", _ExceptId);
		}

		//---------------------------------------------------------
		/// <summary>
		/// Creates the file when _Id is -1 (and returns its new id) or updates its title,
		/// password and auto-open flag. Only one file opens at start-up: setting AutoOpen
		/// clears it on the others. An empty password removes the protection.
		/// </summary>
		public static int Save(int _Id, string _Title, string _Password, bool _AutoOpen)
		//---------------------------------------------------------
		{
			int Id = _Id;
			if (Id == -1)
			{
				Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("USERFILE");
				DataBaseLib.DB.Direct.SetField("USERFILE", "Add_Date", Id, DateTime.Now);
				DataBaseLib.DB.Direct.SetField("USERFILE", "[Delete]", Id, false);
			}
			DataBaseLib.DB.Direct.SetField("USERFILE", "Title", Id, _Title.Trim());
			DataBaseLib.DB.Direct.SetField("USERFILE", "Mod_Date", Id, DateTime.Now);
			DataBaseLib.DB.Direct.SetField("USERFILE", "AutoOpen", Id, _AutoOpen);
			SetPassword(Id, _Password);
			if (_AutoOpen) FormKit.Execute("UPDATE [USERFILE] SET [AutoOpen]=0 WHERE [Id]<>@Id", "@Id", Id);
			return Id;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Stores the password crypted, as CommonLib.UserFile.GetUnCryptPassword reads it back.
		/// </summary>
		public static void SetPassword(int _Id, string _Password)
		//---------------------------------------------------------
		{
			DataBaseLib.DB.Direct.SetField("USERFILE", "Password", _Id, _Password == "" ? "" : EncryptionLib.CryptoString.Crypt(_Password));
		}

		//---------------------------------------------------------
		public static string GetTitle(int _Id)
		//---------------------------------------------------------
		{
			object Value = FormKit.Scalar("SELECT [Title] FROM [USERFILE] WHERE [Id]=@Id", "@Id", _Id);
			return Value == null || Value == DBNull.Value ? "" : Value.ToString();
		}

		//---------------------------------------------------------
		public static bool GetAutoOpen(int _Id)
		//---------------------------------------------------------
		{
			object Value = FormKit.Scalar("SELECT [AutoOpen] FROM [USERFILE] WHERE [Id]=@Id", "@Id", _Id);
			return Value != null && Value != DBNull.Value && Convert.ToBoolean(Value);
		}

		//---------------------------------------------------------
		/// <summary>
		/// True when another file not deleted already has this title (case ignored).
		/// </summary>
		public static bool TitleExists(int _Id, string _Title)
		//---------------------------------------------------------
		{
			object Count = FormKit.Scalar("SELECT COUNT(*) FROM [USERFILE] WHERE ([Delete]=0 OR [Delete] IS NULL) AND [Id]<>@Id AND LOWER(TRIM([Title]))=LOWER(@Title)", "@Id", _Id, "@Title", _Title.Trim());
			return Convert.ToInt32(Count) > 0;
		}
	}
}
