/*
 * Keeps the RENTINDEX table of quarterly rent and construction index values up to date and answers
 * lookups on it. Update asks the user for confirmation, then calls Download for one index type or
 * for all four in turn. Download fetches a compressed series into a temp folder, unpacks it,
 * parses each quarterly line and inserts only rows whose type, quarter and year are not stored
 * yet. Download keeps its last failure in the shared DownloadError field, which Update clears
 * before the run and reads afterwards to choose its message. Check finds each type's newest stored
 * quarter through Last and LastId, and downloads a type when DatesTimes.GetQuarterGap reports it
 * two or more quarters behind now. The read methods return -1, 0 or "inconnu" when nothing
 * matches.
 */
using System;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using CommonLib;
using CompressLib;
using DataBaseLib;
using TelreRio;
using NetLib;

namespace TelreRio
{
    public class Index
    {
        /// <summary>
        /// Removes one RENTINDEX row by its Id, with no check on what refers to it.
        /// </summary>
        public static void Delete(int _Id)
        {
            DB.Command.DeleteRecord("RENTINDEX", _Id);
        }

        /// <summary>
        /// Builds the French ordinal label. 1 gives "1er trimestre" and any other number gives its
        /// digits plus "ème", so 3 gives "3ème trimestre". Values outside 1 to 4 are not rejected.
        /// </summary>
        public static string GetQuarterString(int AQuarter) // string
        {
            string vResult = AQuarter.ToString() + (AQuarter == 1 ? "er" : "ème") + " trimestre";
            return vResult;
        }

        /// <summary>
        /// Télécharge les nouveaux indices absents de la base
        /// Retourne le nombre de nouvelles valeurs
        /// </summary>
        /// <param name="AParentForm"></param>
        /// <param name="_IndexType">Type d'indice à mettre à jour : tous les indices si <b>None</b>,
        /// sinon uniquement l'indice en paramètre.
        /// </param>
        /// <returns></returns>
        public static int Update(System.Windows.Forms.Form AParentForm, Index.Type.Item _IndexType)
        {
            int vResult = 0;
            // Cleared here so that an error left by an earlier run, including one from Check, does
            // not surface in this run's message.
            DownloadError = "";

            // When the user answers No or no connection is found, nothing is downloaded and 0 is
            // returned.
            if (MessageBox.Show("Confirmez-vous la recherche de nouveau indices en ligne et la mise à jour des listes ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (Internet.IsConnected())
                {
                    // The wait window stays up while the downloads run on the calling UI thread.
                    // It is hidden and disposed once they finish.
                    CommonLib.Messages.Wait vWait = new CommonLib.Messages.Wait("Quelques instant, SVP ...", AParentForm);

                    // None means every type. The four downloads run one after another and their
                    // new-row counts are summed, so a failure in one does not stop the others.
                    // DownloadError then holds only the message of the last type that failed.
                    if (_IndexType == Index.Type.Item.None)
                    {
                        vResult += Download(Index.Type.Item.IRL);
                        vResult += Download(Index.Type.Item.ILC);
                        vResult += Download(Index.Type.Item.ILAT);
                        vResult += Download(Index.Type.Item.ICC);
                    }
                    else
                        vResult += Download(_IndexType);

                    vWait.Hide();
                    vWait.Dispose();

                    // The success message takes priority over any error. If IRL added 3 rows and
                    // ICC failed, the user sees "3 nouvelles valeurs ont été ajoutées." and the
                    // ICC error is not shown. The singular wording is used only when exactly one
                    // row was added.
                    if (vResult > 0)
                    {
                        String vInfo = " nouvelles valeurs ont été ajoutées.";
                        if (vResult == 1)
                            vInfo = " nouvelle valeur a été ajoutée.";
                        vInfo = vResult.ToString() + vInfo;
                        MessageBox.Show("Mise à jour effectuée. " + vInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (DownloadError != "")
                        MessageBox.Show("Erreur lors du téléchargement des indices : " + DownloadError, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        // This is reached only when nothing was added and no download stored an
                        // error.
                        MessageBox.Show("Il n'y a pas de nouvelles valeurs.\r\n La liste des indices est à jour.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                    MessageBox.Show("Vous devez être connecté à internet pour télécharger les nouveaux indices.", "Connexion impossible", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            return vResult;
        }

        // The message of the last failed download, read by Update.
        private static string DownloadError = "";

        /// <summary>
        /// Returns how many new RENTINDEX rows were inserted for one type. The count is 0 when
        /// there is no connection, the download fails, or no parsable file is found. The work files
        /// sit in one fixed folder under the system temp path, and each call reuses the same
        /// archive name.
        /// </summary>
        public static int Download(Index.Type.Item _IndexType)
        {
            int vResult = 0;

            if (Internet.IsConnected())
            {
                string vSaveApplicationPath = Path.GetTempPath() + "insee1";
                // The folder is created on first use and reused by later calls and by every index
                // type.
                Directories.CreateIfNotExist(vSaveApplicationPath);

                bool vDownloadOK = false;

                // A download failure returns 0 and keeps its message for Update to report.
                try
                {
                    WebClient browser = new WebClient();
                    // The IRL series is the starting address. The three checks below replace it
                    // for ILC, ILAT and ICC.
                    string vUrl = "https://www.insee.fr/fr/statistiques/serie/telecharger/csv/001515333"; // IRL
                    if (_IndexType == Index.Type.Item.ILC)
                        vUrl = "https://www.insee.fr/fr/statistiques/serie/telecharger/csv/001532540+001532541"; // ILC
                    if (_IndexType == Index.Type.Item.ILAT)
                        vUrl = "https://www.insee.fr/fr/statistiques/serie/telecharger/csv/001617112"; // ILAT
                    if (_IndexType == Index.Type.Item.ICC)
                        vUrl = "https://www.insee.fr/fr/statistiques/serie/telecharger/csv/000008630"; // ICC

                    // The series is saved under a .zip name for every type. WebClient.DownloadFile
                    // overwrites a file of that name left by an earlier call.
                    browser.DownloadFile(vUrl, vSaveApplicationPath + "\\logilocindices.zip");
                    browser.Dispose();
                    vDownloadOK = true;
                }
                catch (Exception error)
                {
                    vDownloadOK = false;
                    // The message is kept in the shared field rather than shown, so that Update
                    // can report it once after all types have run.
                    DownloadError = error.Message;
                }

                if (vDownloadOK)
                {
                    // When the archive exists, it is unpacked into the same temp folder. The
                    // parser then expects a file named valeurs_trimestrielles.csv there and skips
                    // parsing when that file is absent.
                    if (File.Exists(vSaveApplicationPath + "\\logilocindices.zip"))
                    {
                        Zip.UnCompressFilesIndex(vSaveApplicationPath + "\\logilocindices.zip", vSaveApplicationPath + "\\", false);
                    }

                    String vValueFileName = vSaveApplicationPath + "\\valeurs_trimestrielles.csv";
                    StringsList vResultList = new StringsList();
                    if (File.Exists(vValueFileName))
                    {
                        vResultList.LoadFromFile(vValueFileName);
                    }

                    if (vResultList.Lines.Count > 0)
                    {
                        // Lines are walked from last to first. Each quarter is checked against the
                        // table on its own, so the direction changes only the order in which new
                        // rows are inserted.
                        for (int i = vResultList.Lines.Count - 1; i >= 0; i--)
                        {
                            try
                            {
                                // Quotes are stripped before splitting on ';', and a line needs at
                                // least three fields. For example, "2023-T4";"142,06";"A" gives
                                // the parts 2023-T4, 142,06 and A. Header and note lines fail the
                                // numeric checks below and are skipped.
                                String[] vParts = vResultList.Lines[i].Replace("\"", "").Split(';');
                                if (vParts.Length > 2)
                                {
                                    String vYear = "";
                                    String vQuarter = "";
                                    // The period field must split on '-' into exactly two pieces.
                                    // "2023-T4" yields year 2023 and, once 'T' is removed, quarter
                                    // 4. Any other shape leaves both empty, so the line is dropped
                                    // by the numeric test.
                                    if (vParts[0].Split('-').Length == 2)
                                    {
                                        vYear = vParts[0].Split('-')[0];
                                        vQuarter = vParts[0].Split('-')[1].Replace("T", "");
                                    }

                                    String vValue = vParts[1];

                                    if (Strings.IsNumeric(vYear) && Strings.IsNumeric(vQuarter) && Strings.IsNumeric(vValue))
                                    {
                                        int valYear = Convert.ToInt32(vYear);
                                        int valQuarter = Convert.ToInt32(vQuarter);

                                        string valSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                                        // Both ',' and '.' are turned into the current culture's
                                        // decimal separator and spaces are removed. As a result,
                                        // "142,06" and "142.06" both read as 142.06 under either a
                                        // French or an English culture.
                                        decimal valValue = Convert.ToDecimal(vValue.Replace(",", valSeparator).Replace(".", valSeparator).Replace(" ", ""));

                                        // A row counts as new only when GetId returns -1 for the
                                        // same type, quarter and year. Rerunning a download
                                        // therefore never adds the same quarter twice.
                                        Boolean vOk = DB.Command.GetId("RENTINDEX",
                                            "IndexType=" + Convert.ToInt32(_IndexType).ToString()
                                            + " AND IndexQuarter=" + valQuarter.ToString()
                                            + " AND IndexYear=" + valYear.ToString()) == -1;

                                        if (vOk)
                                        {
                                            // Index rows are stored with Id_File -1, while
                                            // per-file records such as guarantor links take the
                                            // current Id_File. Add_Date takes the local time of
                                            // the import.
                                            Int32 vBdId = DB.Tools.AddNewEmptyRecord("[RENTINDEX]");

                                            DB.Direct.SetField("RENTINDEX", "Id_File", vBdId, -1);
                                            DB.Direct.SetField("RENTINDEX", "IndexType", vBdId, _IndexType);
                                            DB.Direct.SetField("RENTINDEX", "Add_Date", vBdId, DateTime.Now);
                                            DB.Direct.SetField("RENTINDEX", "IndexQuarter", vBdId, valQuarter);
                                            DB.Direct.SetField("RENTINDEX", "IndexYear", vBdId, valYear);
                                            DB.Direct.SetField("RENTINDEX", "IndexValue", vBdId, valValue);

                                            vResult += 1;
                                        }
                                    }
                                }
                                // Lets the window repaint and handle input between lines of a long
                                // file.
                                Application.DoEvents();
                            }
                            catch (Exception error)
                            {
                                // An exception on one line shows its message and the loop moves on
                                // to the next line. Rows already inserted stay in the table.
                                MessageBox.Show("Erreur: " + error.Message);
                            }
                        }
                    }
                    vResultList.Dispose();
                }
            }

            return vResult;
        }

        /// <summary>
        /// Reads the stored value for one quarter, year and type. It returns 0 both when no row
        /// exists and when the stored value is NULL.
        /// </summary>
        public static decimal GetValue(int _Quarter, int _Year, Index.Type.Item _IndexType) // existing IndexValue
        {
            decimal vResult;
            vResult = 0;

            object vField = DB.Command.ExeScalar(
                "[RENTINDEX].[IndexValue]", // Champ
                "[RENTINDEX]", // Table
                "[RENTINDEX].[IndexQuarter]=" + _Quarter.ToString() +
                " AND [RENTINDEX].[IndexYear]=" + _Year.ToString() +
                " AND [RENTINDEX].[IndexType]=" + Convert.ToInt32(_IndexType).ToString(), //Where
                "" // Autres critères
            );

            if (vField != DBNull.Value && vField != null)
                vResult = Convert.ToDecimal(vField);
            return vResult;
        }

        /// <summary>
        /// A value of 0 or less, which GetValue returns for a missing row, is shown as "inconnu".
        /// Otherwise the value is written with two decimals and the current culture's separator, so
        /// 142.06 prints as "142,06" under a French culture.
        /// </summary>
        public static string GetStringValue(int _Quarter, int _Year, Index.Type.Item _IndexType) // existing IndexValue : string
        {
            String vResult = "inconnu";
            decimal vValue = Index.GetValue(_Quarter, _Year, _IndexType);
            if (vValue > 0)
                vResult = vValue.ToString("0.00");
            return vResult;
        }

        /// <summary>
        /// Gives the highest stored year for the type. MAX over no rows gives NULL, which is turned
        /// into -1.
        /// </summary>
        public static int LastYear(Index.Type.Item _IndexType)
        {
            int vResult = -1;
            object vField = DB.Command.ExeScalar("SELECT MAX([RENTINDEX].[IndexYear]) "
                                                 + "FROM [RENTINDEX] "
                                                 + "WHERE [RENTINDEX].[IndexType]=" + Convert.ToInt32(_IndexType).ToString());

            if (vField != DBNull.Value && vField != null)
                vResult = Convert.ToInt32(vField);
            return vResult;
        }

        /// <summary>
        /// Gives the highest stored quarter within the given year for the type, or -1 when that
        /// year has no row of this type.
        /// </summary>
        public static int LastQuarter(Index.Type.Item _IndexType, int _Year)
        {
            int vResult = -1;
            object vField = DB.Command.ExeScalar("SELECT MAX([RENTINDEX].[IndexQuarter]) "
                                                 + "FROM [RENTINDEX] "
                                                 + "WHERE [RENTINDEX].[IndexType]=" + Convert.ToInt32(_IndexType).ToString() + " "
                                                 + "AND [RENTINDEX].[IndexYear]=" + _Year.ToString());

            if (vField != DBNull.Value && vField != null)
                vResult = Convert.ToInt32(vField);
            return vResult;
        }

        /// <summary>
        /// SQLite joins year and quarter as text, and +0 turns the result back into a number. So
        /// 2023 Q4 gives 20234, which beats 2023 Q3 (20233) and 2022 Q4 (20224); the one-digit
        /// quarter keeps this ordering right. With a single MAX aggregate, SQLite takes the bare Id
        /// from the row holding that maximum, and that first column is the value read back. The
        /// result is -1 when the type has no rows.
        /// </summary>
        public static int LastId(Index.Type.Item _IndexType) // Last IndexId
        {
            int vResult = -1;

            string vSql =
                "SELECT [RENTINDEX].[Id], "
                + "MAX([RENTINDEX].[IndexYear]||[RENTINDEX].[IndexQuarter])+0 "
                + "FROM [RENTINDEX] "
                + "WHERE [RENTINDEX].[IndexType]=" + Convert.ToInt32(_IndexType).ToString();

            object vField = DB.Command.ExeScalar(vSql);

            if (vField != DBNull.Value && vField != null)
                vResult = Convert.ToInt32(vField);
            return vResult;
        }

        /// <summary>
        /// Fills the ref arguments from the newest row found by LastId and returns its Id. When the
        /// type has no rows, the Id is -1, the query matches nothing and the ref values stay as the
        /// caller passed them. NULL columns come back as 0.
        /// </summary>
        public static int Last(Index.Type.Item _IndexType, ref int _Quarter, ref int _Year, ref decimal _Value) // Last IndexQuarter + _IndexType + IndexValue
        {
            int vResult = LastId(_IndexType);
            SQLiteCommand vCommand = new SQLiteCommand();
            // The command runs on the shared connection from DB.Connection. Only the reader and
            // the command are closed here, not the connection.
            vCommand.Connection = DB.Connection.DBConnection;
            vCommand.CommandText = "SELECT [RENTINDEX].[IndexYear], "
                                   + "[RENTINDEX].[IndexQuarter], "
                                   + "[RENTINDEX].[IndexValue] "
                                   + "FROM [RENTINDEX] WHERE [RENTINDEX].[Id]=" + vResult.ToString();

            SQLiteDataReader vSQLiteDataReader = vCommand.ExecuteReader();
            if (vSQLiteDataReader.HasRows)
            {
                vSQLiteDataReader.Read();
                _Quarter = vSQLiteDataReader["IndexQuarter"] != DBNull.Value ? Convert.ToInt32(vSQLiteDataReader["IndexQuarter"]) : 0;
                _Year = vSQLiteDataReader["IndexYear"] != DBNull.Value ? Convert.ToInt32(vSQLiteDataReader["IndexYear"]) : 0;
                _Value = vSQLiteDataReader["IndexValue"] != DBNull.Value ? Convert.ToDecimal(vSQLiteDataReader["IndexValue"]) : 0;
            }
            vSQLiteDataReader.Close();
            vCommand.Dispose();
            return vResult;
        }

        /// <summary>
        /// Works silently, unlike Update. It asks for no confirmation, shows no wait window and
        /// reports no error. Connectivity is checked inside Download, and the user is told only
        /// when rows were added.
        /// </summary>
        public static Boolean Check()
        {
            Boolean vResult = false;

            int vIRLQuarter = 0;
            int vIRLYear = 0;
            decimal vIRLValue = 0;

            int vILCQuarter = 0;
            int vILCYear = 0;
            decimal vILCValue = 0;

            int vILATQuarter = 0;
            int vILATYear = 0;
            decimal vILATValue = 0;

            int vICCQuarter = 0;
            int vICCYear = 0;
            decimal vICCValue = 0;

            int vResultAdd = 0;

            // The current quarter and year are taken once, so all four types are compared against
            // the same moment.
            int vNowQuarter = DatesTimes.GetQuarter(DateTime.Now);
            int vNowYear = DateTime.Now.Year;

            // The ref locals start at 0, so a type with no stored rows is compared from quarter 0
            // of year 0. A download needs a gap of two or more quarters; a type only one quarter
            // behind is left alone.
            Last(Index.Type.Item.IRL, ref vIRLQuarter, ref vIRLYear, ref vIRLValue);
            if (DatesTimes.GetQuarterGap(vIRLQuarter, vIRLYear, vNowQuarter, vNowYear) >= 2)
            {
                vResultAdd += Download(Index.Type.Item.IRL);
            }

            vILCQuarter = 0;
            vILCYear = 0;
            vILCValue = 0;
            Last(Index.Type.Item.ILC, ref vILCQuarter, ref vILCYear, ref vILCValue);
            if (DatesTimes.GetQuarterGap(vILCQuarter, vILCYear, vNowQuarter, vNowYear) >= 2)
            {
                vResultAdd += Download(Index.Type.Item.ILC);
            }

            vILATQuarter = 0;
            vILATYear = 0;
            vILATValue = 0;
            Last(Index.Type.Item.ILAT, ref vILATQuarter, ref vILATYear, ref vILATValue);
            if (DatesTimes.GetQuarterGap(vILATQuarter, vILATYear, vNowQuarter, vNowYear) >= 2)
            {
                vResultAdd += Download(Index.Type.Item.ILAT);
            }

            vICCQuarter = 0;
            vICCYear = 0;
            vICCValue = 0;
            Last(Index.Type.Item.ICC, ref vICCQuarter, ref vICCYear, ref vICCValue);
            if (DatesTimes.GetQuarterGap(vICCQuarter, vICCYear, vNowQuarter, vNowYear) >= 2)
            {
                vResultAdd += Download(Index.Type.Item.ICC);
            }


            // A message appears only for a positive total. Nothing is shown when every type is
            // current or every download failed.
            if (vResultAdd > 0)
            {
                String vInfo = " nouveaux indices ont été ajoutés.";
                if (vResultAdd == 1)
                    vInfo = " nouvel indice a été ajouté.";
                vInfo = vResultAdd.ToString() + vInfo;
                MessageBox.Show(vInfo, "Indices", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return vResult;
        }

        public class Type
        {
            /// <summary>
            /// These numbers are what RENTINDEX.IndexType stores and what the queries above compare
            /// through Convert.ToInt32. None (0) tells Update to process every type.
            /// </summary>
            public enum Item
            {
                None = 0,
                IRL = 1,
                ILC = 2,
                ILAT = 3,
                ICC = 4,
            }

            /// <summary>
            /// Gives the display label for a type. A value outside the enum falls through the
            /// switch and yields an empty string.
            /// </summary>
            public static string ToString(Index.Type.Item AType) // string
            {
                string vResult = string.Empty;
                switch (AType)
                {
                    case Index.Type.Item.None:
                        vResult = "Tout";
                        break;

                    case Index.Type.Item.IRL:
                        vResult = "Indice de Référence des Loyers (IRL)";
                        break;

                    case Index.Type.Item.ILC:
                        vResult = "Indice des Loyers Commerciaux (ILC)";
                        break;

                    case Index.Type.Item.ILAT:
                        vResult = "Indice des loyers des activités tertiaires (ILAT)";
                        break;

                    case Index.Type.Item.ICC:
                        vResult = "Indice du Coût de la Construction (ICC)";
                        break;
                }

                return vResult;
            }

        }

    }
}
