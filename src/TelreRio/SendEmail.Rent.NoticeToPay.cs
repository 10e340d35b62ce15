/*
 * Emails the rent notice (avis d'échéance) for one rent record to the main tenant of its lease.
 * Rent.ReplaceTag, declared here in the partial Rent class, is also used by Rent.Receipt and
 * Rent.Reminder. NoticeToPay.Execute exports the notice with Reports.Rent.NoticeToPay and lets the
 * user edit it in ReportLib.Email.Dialog. It then sends with MailKitLib.Email.Send using the
 * "SMTP" settings. Message settings come from the "SendEmail_RentNoticeToPay" section under
 * AppData.Id_File.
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
            /// Replaces eight placeholders, in order, with values looked up from the rent id.
            /// %mois% and %année% are the strings returned for the rent period. %dateéchéance% and
            /// %noloyer% come from the rent call. A placeholder missing from AStr is left
            /// unchanged.
            /// </summary>
            public static string ReplaceTag(int _RentId, string AStr)
            {
                // The owner is reached through lease, then property, then owner id. The lease id
                // is fetched again for the tenant's name.
                return AStr.Replace("%propriétaire%", Owner.GetBDFormatString(Property.GetOwnerId(Lease.GetPropertyId(TelreRio.Rent.GetLeaseId(_RentId))))).
                            Replace("%locataire%", Tenant.Desc.Name(Lease.Tenant.GetMainTenantId(TelreRio.Rent.GetLeaseId(_RentId)))).
                            Replace("%mois%", TelreRio.Rent.GetMonthPeriod(_RentId)).
                            Replace("%année%", TelreRio.Rent.GetYearPeriod(_RentId)).
                            Replace("%datedebut%", TelreRio.Rent.GetBeginDate(_RentId).ToShortDateString()).
                            Replace("%datefin%", TelreRio.Rent.GetEndDate(_RentId).ToShortDateString()).
                            Replace("%dateéchéance%", TelreRio.Rent.Call.DueDate.Get(_RentId).ToShortDateString()).
                            Replace("%noloyer%", TelreRio.Rent.Call.Code.Get(_RentId));
            }

            /// <summary>
            /// Sends one rent notice.
            /// </summary>
            public class NoticeToPay
            {
                /// <summary>
                /// Subject used when no "Subject" setting is stored; it carries the rent call code
                /// and the period dates.
                /// </summary>
                public static string DefaultSubject = "Avis d'échéance (Appel de loyer n°%noloyer% pour la période du %datedebut% au %datefin%)";
                /// <summary>
                /// Body used when no "Body" setting is stored. It states the due date through
                /// %dateéchéance%.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint votre avis d'échéance pour le loyer de %mois% %année%." +
                                                   "\r\n\r\nVotre paiement doit être effectué avant le %dateéchéance%.\r\n\r\n" +
                                                   "Cordialement,\r\n\r\n%propriétaire%";

                /// <summary>
                /// Resolves to true only when a send was attempted and MailKitLib.Email.Send
                /// returned true.
                /// </summary>
                public async static Task<bool> Execute(int _RentId)
                {
                    bool result = false;

                    // Called before the active form is read.
                    AppLib.Execute.OpenDlg();

                    // Read once and passed to the email dialog as its parent.
                    Form ParentForm = Form.ActiveForm;

                    CommonLib.Messages.Wait WaitMsg = new CommonLib.Messages.Wait("Préparation du message ...");
                    WaitMsg.Hide();
                    WaitMsg.Dispose();

                    // The temporary folder receives every export; its path is kept with a trailing
                    // separator.
                    string AttachmentDirectory = CommonLib.Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());

                    // Exported before the dialog because the dialog receives the image's full
                    // path. The same name is attached later if the option stays checked.
                    string ImageAttachmentFileName = Reports.Rent.NoticeToPay(_RentId, AttachmentDirectory, Export.Format.Image, false, true) + ".jpg";

                    int OwnerId = TelreRio.Rent.GetOwnerId(_RentId);
                    int LeaseId = TelreRio.Rent.GetLeaseId(_RentId);
                    // Only the lease's main tenant is addressed.
                    int TenantId = Lease.Tenant.GetMainTenantId(LeaseId);

                    string From = Owner.GetFormatedEmailString(OwnerId);
                    // The second address follows a semicolon only when Email2 is not empty.
                    string To = Tenant.Desc.FormatedEmail(TenantId) + (Tenant.Desc.Email2(TenantId) != "" ? (";" + Tenant.Desc.FormatedEmail2(TenantId)) : "");
                    // Copy recipients come from ForwardTo and are empty by default.
                    string CC = BDObject.GetStringValue(AppData.Id_File, "SendEmail_RentNoticeToPay", "ForwardTo", "");
                    bool Notification = true;
                    // Stored as an integer and cast back, defaulting to Normal priority.
                    MailPriority Priority = (MailPriority)BDObject.GetIntValue(AppData.Id_File, "SendEmail_RentNoticeToPay", "Priority", (int)MailPriority.Normal);
                    string Subject = BDObject.GetStringValue(AppData.Id_File, "SendEmail_RentNoticeToPay", "Subject", DefaultSubject);
                    string Body = BDObject.GetStringValue(AppData.Id_File, "SendEmail_RentNoticeToPay", "Body", DefaultBody);
                    // By default only the PDF is attached.
                    bool PdfAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_RentNoticeToPay", "PdfAttachment", true);
                    bool ExcelAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_RentNoticeToPay", "ExcelAttachment", false);
                    bool ImageAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_RentNoticeToPay", "ImageAttachment", false);

                    // The dialog may fill this with extra files.
                    StringCollection AttachmentFiles = new StringCollection();

                    // Tags are resolved before the dialog so its text is final and editable.
                    Subject = ReplaceTag(_RentId, Subject);
                    Body = ReplaceTag(_RentId, Body);

                    // Values edited in the dialog come back through ref and are the ones sent. A
                    // false return skips everything below.
                    if (ReportLib.Email.Dialog(ParentForm, ref From, ref To, ref CC, ref Notification, ref Priority, ref Subject, ref Body, ref AttachmentFiles,
                                            ref PdfAttachment, ref ExcelAttachment, ref ImageAttachment, AttachmentDirectory + ImageAttachmentFileName))
                    {
                        WaitMsg = new CommonLib.Messages.Wait("Ajout des pièces jointes ...");

                        // Attachment order is PDF, Excel, image, then the user's files.
                        List<string> AttachmentList = new List<string>();

                        string PdfAttachmentFileName = string.Empty;
                        if (PdfAttachment)
                        {
                            // Exported only after confirmation and only while the option is
                            // checked.
                            PdfAttachmentFileName = Reports.Rent.NoticeToPay(_RentId, AttachmentDirectory, Export.Format.Pdf, false, true) + ".pdf";
                            AttachmentList.Add(AttachmentDirectory + PdfAttachmentFileName);
                        }

                        string ExcelAttachmentFileName = string.Empty;
                        if (ExcelAttachment)
                        {
                            // Same rule as the PDF, but in Excel format.
                            ExcelAttachmentFileName = Reports.Rent.NoticeToPay(_RentId, AttachmentDirectory, Export.Format.Excel, false, true) + ".xlsx";
                            AttachmentList.Add(AttachmentDirectory + ExcelAttachmentFileName);
                        }

                        if (ImageAttachment)
                        {
                            // Reuses the image exported before the dialog.
                            AttachmentList.Add(AttachmentDirectory + ImageAttachmentFileName);
                        }

                        if (AttachmentFiles.Count > 0)
                        {
                            // Added with the paths the dialog returned.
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
                        // A send needs a host, a user name, and either a password or a host and
                        // user that MicrosoftSmtp.isMicrosoftSmtp accepts.
                        if (Smtp_Host != string.Empty && Smtp_UserName != string.Empty && (Smtp_PassWord != string.Empty || MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName)))
                        {
                            Completed = await MailKitLib.Email.Send(From, To, "", CC, Notification, Priority, Subject, Body, AttachmentList.ToArray(), Smtp_Host, Smtp_Port, Smtp_UserName, Smtp_PassWord, Smtp_Ssl);
                        }
                        if (ExceptionMsg != "") MessageBox.Show(ExceptionMsg, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // && binds before ||, so this is the exact negation of the send condition.
                        // Either the settings prompt or the success check runs, never both.
                        if (Smtp_Host == string.Empty || Smtp_UserName == string.Empty || Smtp_PassWord == string.Empty && !MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName))
                        {
                            if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                                                "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                            {
                                // Opens the SMTP settings; the message is not resent in this call.
                                Dialog.EnterProperties.Smtp.Show();
                            }
                        }
                        else if (Completed)
                        {
                            // Only an attempted send that returned true reaches here. A false send
                            // result shows nothing.
                            result = true;
                            MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    // False in every other case, including a cancelled dialog.
                    return result;
                }
            }
        }
    }
}
