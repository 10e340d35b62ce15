using System;
using DataBaseLib;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace TelreRio {
    public class Reminder {

        /// <summary>
        /// Retourne le niveau maximun d'un rappel sur une location
        /// </summary>
        public static int  GetMaxLevel(int _RefId,Type _Type) {
            // Levels are counted per reference and per reminder type, so a rent and an expense
            // adjustment with the same Id_Ref keep separate levels.
            int _Result = 0;

            string _Sql = @"
                SELECT              MAX([REMINDER].[ReminderLevel])
                FROM                [REMINDER]
                WHERE               [REMINDER].[Id_Ref]=" + _RefId.ToString() + @"
                AND                 [REMINDER].[ReminderType]=" + Convert.ToInt32(_Type).ToString() + @"
            ";

            object _Val = DataBaseLib.DB.Command.ExeScalar(_Sql);
            // MAX over no rows gives a database null, so a rental without reminders reports level
            // 0.
            if (_Val != System.DBNull.Value && _Val != null) _Result = Convert.ToInt32(_Val);

            return _Result;
        }

        /// <summary>
        /// Retourne l'id maximun d'un rappel sur une location
        /// </summary>
        public static int GetMaxId(int _RefId, Type _Type) {
            int _Result = 0;

            string _Sql = @"
                SELECT              MAX([REMINDER].[Id])
                FROM                [REMINDER]
                WHERE               [REMINDER].[Id_Ref]=" + _RefId.ToString() + @"
                AND                 [REMINDER].[ReminderType]=" + Convert.ToInt32(_Type).ToString() + @"
            ";

            object _Val = DataBaseLib.DB.Command.ExeScalar(_Sql);
            if (_Val != System.DBNull.Value && _Val != null) _Result = Convert.ToInt32(_Val);

            return _Result;
        }

        /// <summary>
        /// Retourne la valeur en texte du niveau maximun d'un rappel
        /// </summary>
        public static string GetMaxLevelToString(int _RefId, Type _Type) {
            string _Result = "";

            // When no reminder exists, GetMaxId returns 0, the query matches no row and the result
            // stays an empty string.
            string _Sql = "SELECT " + Sql.Expression.Rent.Reminder.Desc.LevelDate.ToString() + @" FROM [REMINDER] WHERE[REMINDER].[Id]=" + Reminder.GetMaxId(_RefId, _Type).ToString();

            object _Val = DataBaseLib.DB.Command.ExeScalar(_Sql);
            if (_Val != System.DBNull.Value && _Val != null) { _Result = _Val.ToString(); }

            return _Result;
        }

        /// <summary>
        /// Retourne la date du niveau maximun d'un rappel
        /// </summary>
        public static DateTime GetMaxLevelDate(int _RefId, Type _Type) {
            DateTime _Result = DateTime.MinValue;

            // The label and the date come from the reminder with the highest Id for the reference
            // and type, not from the row with the highest level; the two agree only while levels
            // grow with each insert.
            string _Sql = "SELECT [REMINDER].[ReminderDateTime] FROM [REMINDER] WHERE[REMINDER].[Id]=" + Reminder.GetMaxId(_RefId, _Type).ToString();

            object _Val = DataBaseLib.DB.Command.ExeScalar(_Sql);
            // Unlike the other lookups, a null scalar is not tested here, so the result when no
            // row matches rests on what Convert.ToDateTime does with null rather than on
            // DateTime.MinValue.
            if (_Val != System.DBNull.Value) { _Result = Convert.ToDateTime(_Val); }

            return _Result;
        }

        /// <summary>
        /// Retourne la valeur prochain d'un rappel
        /// </summary>
        public static int GetNextLevel(int _RefId, Type _Type) {
            // With no reminder the next level is 1; after levels 1 and 2 it is 3. Gaps left by
            // deletions are not filled: with only level 3 left, the next is 4.
            return Reminder.GetMaxLevel(_RefId, _Type) + 1;
        }

        /// <summary>
        /// Retourne le nombre de rappels
        /// </summary>
        public static int Count(int _RefId, Type _Type) {

            int _Result = 0;

            string _Sql = @"
                SELECT              COUNT([REMINDER].[Id])
                FROM                [REMINDER]
                WHERE               [REMINDER].[Id_Ref]= " + _RefId.ToString() + @"
                AND                 [REMINDER].[ReminderType]= " + Convert.ToInt32(_Type).ToString() + @"
            ";

            object _Val = DataBaseLib.DB.Command.ExeScalar(_Sql);
            // COUNT always returns a row, so 0 is returned for a rental without reminders.
            if (_Val != System.DBNull.Value) _Result = Convert.ToInt32(_Val);

            return _Result;
        }

        /// <summary>
        /// Suppression d'un rappel
        /// </summary>
        /// <param name="_ReminderId">Id du rappel</param>
        public static void Delete(int _ReminderId) {
            DataBaseLib.DB.Command.DeleteRecord("REMINDER", _ReminderId);
        }

        /// <summary>
        /// Classe Envoi par mail
        /// </summary>
        public class EmailSend {

            /// <summary>
            /// Mise à jour des champs <br/>
            /// DateTime.Now
            /// </summary>
            /// <param name="_ReminderId">Id du rappel</param>
            /// <returns>Retourne DateTime</returns>
            public static DateTime Set(int _ReminderId) {
                return Set(_ReminderId, DateTime.Now);
            }

            /// <summary>
            /// Mise à jour des champs
            /// </summary>
            /// <param name="_ReminderId">Id du rappel</param>
            /// <param name="_DateTime">Valeur du DateTime</param>
            /// <returns>Retourne DateTime</returns>
            public static DateTime Set(int _ReminderId, DateTime _DateTime) {

                DateTime _Result = _DateTime;

                DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                _Query.Sql.Lines.Add("SELECT * FROM [REMINDER] WHERE [REMINDER].[Id]=" + _ReminderId.ToString());
                // The row must be open before fields can be set; an Id that matches no row leaves
                // nothing to update.
                _Query.Open();
                _Query.SetField("EmailSend", true);
                _Query.SetField("EmailSendDateTime", _Result);
                _Query.Post();
                // Reopening after Post reloads the row so the dataset reflects the stored values.
                _Query.Open();

                return _Result;

            }

            /// <summary>
            /// Execution
            /// </summary>
            /// <param name="_ReminderId">Id du rappel</param>
            /// <param name="_Type">DR.ReminderType</param>
            /// <param name="_UpdateDatabase">Mise à jour de la base de données</param>
            /// <returns>Retourne DateTime</returns>
            public static async Task<DateTime> Exec(int _ReminderId, int _RefId ,Type _Type, bool _UpdateDatabase) {
                DateTime _Result = DateTime.MinValue;
                
                switch (_Type) {
                    case Type.Rent:
                        // The date is taken only when the mail was reported sent; on failure the
                        // caller gets DateTime.MinValue and nothing is written.
                        if (await TelreRio.SendEmail.Rent.Reminder.Execute(_ReminderId, _RefId)) {
                            _Result = DateTime.Now;
                            // With _UpdateDatabase false the caller receives the send time and is
                            // left to store it.
                            if (_UpdateDatabase) Set(_ReminderId, _Result);
                        }
                        break;

                    // Expense adjustment reminders are not e-mailed; the result stays
                    // DateTime.MinValue.
                    case Type.ExpensesAdjustement:
                         break;
                }

                return _Result;
            }

        }

        /// <summary>
        /// Classe Courrier
        /// </summary>
        public class MailSend {

            /// <summary>
            /// Mise à jour des champs <br/>
            /// DateTime.Now
            /// </summary>
            /// <param name="_ReminderId">Id du rappel</param>
            /// <returns>Retourne DateTime</returns>
            public static DateTime Set(int _ReminderId) {
                return Set(_ReminderId, DateTime.Now);
            }

            /// <summary>
            /// Mise à jour des champs
            /// </summary>
            /// <param name="_ReminderId">Id du rappel</param>
            /// <param name="_DateTime">Valeur du DateTime</param>
            /// <returns>Retourne DateTime</returns>
            public static DateTime Set(int _ReminderId,DateTime _DateTime) {

                DateTime _Result = _DateTime;

                DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                _Query.Sql.Lines.Add("SELECT * FROM [REMINDER] WHERE [REMINDER].[Id]=" + _ReminderId.ToString());
                // Same sequence as the e-mail flag update, but sets the letter flag and its date.
                _Query.Open();
                _Query.SetField("MailSend", true);
                _Query.SetField("MailSendDateTime", _Result);
                _Query.Post();
                _Query.Open();

                return _Result;

            }

            /// <summary>
            /// Execution
            /// </summary>
            /// <param name="_ReminderId">Id du rappel</param>
            /// <param name="_Type">DR.ReminderType</param>
            /// <param name="_UpdateDatabase">Mise à jour de la base de données</param>
            /// <returns>Retourne DateTime</returns>
            public static DateTime Exec(int _ReminderId, int _RefId, Type _Type, bool _UpdateDatabase) {
                DateTime _Result = DateTime.MinValue;

                switch (_Type) {
                    case Type.Rent:
                        // The letter is shown before the question so the user can check it; the
                        // confirmation is what counts as sent, since printing itself reports no
                        // result.
                        TelreRio.Reports.Rent.Reminder.Letter(_ReminderId, _RefId ,"", ReportLib.Export.Format.None, false ,true);
                        // Answering No returns DateTime.MinValue and leaves the record unchanged,
                        // so callers can test for MinValue to tell a cancelled send.
                        if (MessageBox.Show("Confirmez vous l'envoi de ce courrier ?","Information",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                            _Result = DateTime.Now;
                            if(_UpdateDatabase) Set(_ReminderId, _Result);
                        }

                        break;

                    // Expense adjustment reminders produce no letter and return DateTime.MinValue.
                    case Type.ExpensesAdjustement:
                         break;
                }

                return _Result;
            }

        }

        /// <summary>
        /// The numeric values are stored in ReminderType and used in queries, so they must not be
        /// renumbered.
        /// </summary>
        public enum Type {
            None = 0,
            /// <summary>
            /// Location
            /// </summary>
            Rent = 1,
            ExpensesAdjustement = 2
        }

    }
}
