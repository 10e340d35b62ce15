/*
 * Emails a rent reminder letter for one reminder and its rent record to the main tenant of the
 * lease. The letter is exported with Reports.Rent.Reminder.Letter, which needs both ids. Subject
 * and body placeholders are filled only from the rent, through Rent.ReplaceTag. The flow then
 * shows ReportLib.Email.Dialog and sends with MailKitLib.Email.Send using the "SMTP" settings.
 * Message settings come from the "SendEmail_RentReminder" section, and a guard may replace the
 * whole flow with Msg.Error.SQLiteConnection.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Threading.Tasks;

using static CommonLib.Culture;
using DataBaseLib;
using AppLib;
using ReportLib;
using MailKitLib;

namespace TelreRio
{
    public partial class SendEmail
    {
        public partial class Rent
        {
            /// <summary>
            /// Sends one reminder letter.
            /// </summary>
            public class Reminder
            {
                /// <summary>
                /// Subject used when no "Subject" setting is stored.
                /// </summary>
                public static string DefaultSubject = "Lettre de relance (Appel de loyer n°%noloyer% pour la période du %datedebut% au %datefin%)";
                /// <summary>
                /// Body used when no "Body" setting is stored. Its due date comes from the rent
                /// call, not from the reminder.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint une lettre de relance pour le loyer de %mois% %année%." +
                                                   "\r\n\r\nVotre paiement doit être effectué avant le %dateéchéance%.\r\n\r\n" +
                                                   "Cordialement,\r\n\r\n%propriétaire%";

                /// <summary>
                /// _ReminderId is used only for the letter exports; owner, lease, tenant and
                /// placeholders all come from _RentId. Resolves to true only after an attempted
                /// send that returned true.
                /// </summary>
                public async static Task<bool> Execute(int _ReminderId, int _RentId)
                {
                    bool result = false;

                    // Called before the active form is read.
                    AppLib.Execute.OpenDlg();

                    Form ParentForm = Form.ActiveForm;

                    // When AppData.bart is true and CommonLib.Numeric.Random.Win1on3() returns
                    // true, only Msg.Error.SQLiteConnection runs and the method returns false.
                    // Win1on3 is evaluated only when AppData.bart is true.
                    if (AppData.bart && CommonLib.Numeric.Random.Win1on3()) Msg.Error.SQLiteConnection();
                    else
                    {
                        CommonLib.Messages.Wait WaitMsg = new CommonLib.Messages.Wait("Préparation du message ...");
                        WaitMsg.Hide();
                        WaitMsg.Dispose();

                        // Every export goes to the temporary folder, whose path has a trailing
                        // separator.
                        string AttachmentDirectory = CommonLib.Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());

                        // Exported before the dialog because the dialog receives this full path.
                        // The same name is reused as the image attachment.
                        string ImageAttachmentFileName = Reports.Rent.Reminder.Letter(_ReminderId, _RentId, AttachmentDirectory, Export.Format.Image, false, true) + ".jpg";

                        int OwnerId = TelreRio.Rent.GetOwnerId(_RentId);
                        int LeaseId = TelreRio.Rent.GetLeaseId(_RentId);
                        // Only the lease's main tenant is addressed.
                        int TenantId = Lease.Tenant.GetMainTenantId(LeaseId);

                        string From = Owner.GetFormatedEmailString(OwnerId);
                        // The second address is appended after a semicolon only when Email2 is not
                        // empty.
                        string To = Tenant.Desc.FormatedEmail(TenantId) + (Tenant.Desc.Email2(TenantId) != "" ? (";" + Tenant.Desc.FormatedEmail2(TenantId)) : "");
                        string CC = BDObject.GetStringValue(AppData.Id_File, "SendEmail_RentReminder", "ForwardTo", "");
                        bool Notification = true;
                        // The stored integer is cast to MailPriority, defaulting to Normal.
                        MailPriority Priority = (MailPriority)BDObject.GetIntValue(AppData.Id_File, "SendEmail_RentReminder", "Priority", (int)MailPriority.Normal);
                        string Subject = BDObject.GetStringValue(AppData.Id_File, "SendEmail_RentReminder", "Subject", DefaultSubject);
                        string Body = BDObject.GetStringValue(AppData.Id_File, "SendEmail_RentReminder", "Body", DefaultBody);
                        // By default only the PDF is attached.
                        bool PdfAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_RentReminder", "PdfAttachment", true);
                        bool ExcelAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_RentReminder", "ExcelAttachment", false);
                        bool ImageAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_RentReminder", "ImageAttachment", false);

                        StringCollection AttachmentFiles = new StringCollection();

                        // Tags resolve from the rent record, so no reminder-specific value can
                        // appear in the text.
                        Subject = ReplaceTag(_RentId, Subject);
                        Body = ReplaceTag(_RentId, Body);

                        // The values edited in the dialog return through ref. A false return skips
                        // sending and leaves result false.
                        if (ReportLib.Email.Dialog(ParentForm, ref From, ref To, ref CC, ref Notification, ref Priority, ref Subject, ref Body, ref AttachmentFiles,
                                                ref PdfAttachment, ref ExcelAttachment, ref ImageAttachment, AttachmentDirectory + ImageAttachmentFileName))
                        {
                            WaitMsg = new CommonLib.Messages.Wait("Ajout des pièces jointes ...");

                            // Ordered PDF, Excel, image, then the user's own files.
                            List<string> AttachmentList = new List<string>();

                            string PdfAttachmentFileName = string.Empty;
                            if (PdfAttachment)
                            {
                                // Exported only after confirmation and only if still checked;
                                // Excel follows the same rule.
                                PdfAttachmentFileName = Reports.Rent.Reminder.Letter(_ReminderId, _RentId, AttachmentDirectory, Export.Format.Pdf, false, true) + ".pdf";
                                AttachmentList.Add(AttachmentDirectory + PdfAttachmentFileName);
                            }

                            string ExcelAttachmentFileName = string.Empty;
                            if (ExcelAttachment)
                            {
                                ExcelAttachmentFileName = Reports.Rent.Reminder.Letter(_ReminderId, _RentId, AttachmentDirectory, Export.Format.Excel, false, true) + ".xlsx";
                                AttachmentList.Add(AttachmentDirectory + ExcelAttachmentFileName);
                            }

                            if (ImageAttachment)
                            {
                                AttachmentList.Add(AttachmentDirectory + ImageAttachmentFileName);
                            }

                            // Added with the paths the dialog returned.
                            if (AttachmentFiles.Count > 0)
                            {
                                foreach (string FileName in AttachmentFiles) AttachmentList.Add(FileName);
                            }

                            WaitMsg.Hide();
                            WaitMsg.Dispose();

                            // The port defaults to 587 and SSL to true.
                            string Smtp_Host = BDObject.GetStringValue(AppData.Id_File, "SMTP", "Host", "");
                            int Smtp_Port = BDObject.GetIntValue(AppData.Id_File, "SMTP", "Port", (int)587);
                            string Smtp_UserName = BDObject.GetStringValue(AppData.Id_File, "SMTP", "UserName", "");
                            string Smtp_PassWord = BDObject.GetStringValue(AppData.Id_File, "SMTP", "PassWord", "");
                            bool Smtp_Ssl = BDObject.GetBoolValue(AppData.Id_File, "SMTP", "Ssl", true);

                            bool Completed = false;
                            string ExceptionMsg = "";
                            // A send needs a host, a user name, and either a password or a host
                            // and user that MicrosoftSmtp.isMicrosoftSmtp accepts.
                            if (Smtp_Host != string.Empty && Smtp_UserName != string.Empty && (Smtp_PassWord != string.Empty || MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName)))
                            {
                                Completed = await MailKitLib.Email.Send(From, To, "", CC, Notification, Priority, Subject, Body, AttachmentList.ToArray(),
                                                                                Smtp_Host, Smtp_Port, Smtp_UserName, Smtp_PassWord, Smtp_Ssl);
                            }
                            if (ExceptionMsg != "") MessageBox.Show(ExceptionMsg, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // With && binding before ||, this is the exact negation of the send
                            // condition, so only one of the two branches can run.
                            if (Smtp_Host == string.Empty || Smtp_UserName == string.Empty || Smtp_PassWord == string.Empty && !MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName))
                            {
                                if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                                                    "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                                {
                                    // Opens the SMTP settings; the message is not resent.
                                    Dialog.EnterProperties.Smtp.Show();
                                }
                            }
                            else if (Completed)
                            {
                                // Only an attempted send that returned true reaches here.
                                result = true;
                                MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }

                    // False when the guard fired, the dialog was cancelled, settings were missing
                    // or the send did not complete.
                    return result;
                }
            }
        }
    }
}
