/*
 * Emails the rent receipt (quittance) for one rent record to the main tenant of its lease.
 * Placeholders are filled by Rent.ReplaceTag, which is shared within the partial Rent class.
 * Execute exports the receipt with Reports.Rent.Receipt, shows ReportLib.Email.Dialog for editing,
 * then sends with MailKitLib.Email.Send using the "SMTP" settings. Message settings come from the
 * "SendEmail_RentReceipt" section under AppData.Id_File.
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
            /// Sends one rent receipt.
            /// </summary>
            public class Receipt
            {
                /// <summary>
                /// Subject used when no "Subject" setting is stored; it shows the rent call code
                /// and the period.
                /// </summary>
                public static string DefaultSubject = "Quittance de loyer (Appel de loyer n°%noloyer% pour la période du %datedebut% au %datefin%)";
                /// <summary>
                /// Body used when no "Body" setting is stored; it names the period through %mois%
                /// %année%.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint votre quittance de loyer de %mois% %année%.\r\n\r\n" +
                                                   "Cordialement,\r\n\r\n%propriétaire%";

                /// <summary>
                /// Resolves to true only after an attempted send that returned true.
                /// </summary>
                public async static Task<bool> Execute(int _RentId)
                {
                    bool result = false;

                    // Called before the active form is read.
                    AppLib.Execute.OpenDlg();

                    // Passed to the dialog as its parent.
                    Form ParentForm = Form.ActiveForm;

                    CommonLib.Messages.Wait WaitMsg = new CommonLib.Messages.Wait("Préparation du message ...");
                    WaitMsg.Hide();
                    WaitMsg.Dispose();

                    // All exports share the temporary folder, whose path ends with a separator.
                    string AttachmentDirectory = CommonLib.Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());

                    // The image is made up front because the dialog receives its full path. It is
                    // reused as an attachment if the option stays on.
                    string ImageAttachmentFileName = Reports.Rent.Receipt(_RentId, AttachmentDirectory, Export.Format.Image, false, true) + ".jpg";

                    int OwnerId = TelreRio.Rent.GetOwnerId(_RentId);
                    int LeaseId = TelreRio.Rent.GetLeaseId(_RentId);
                    // Only the lease's main tenant is addressed.
                    int TenantId = Lease.Tenant.GetMainTenantId(LeaseId);

                    string From = Owner.GetFormatedEmailString(OwnerId);
                    // For example, formatted addresses "a" and "b" give "a;b"; an empty Email2
                    // gives just "a".
                    string To = Tenant.Desc.FormatedEmail(TenantId) + (Tenant.Desc.Email2(TenantId) != "" ? (";" + Tenant.Desc.FormatedEmail2(TenantId)) : "");
                    string CC = BDObject.GetStringValue(AppData.Id_File, "SendEmail_RentReceipt", "ForwardTo", "");
                    bool Notification = true;
                    // The stored integer is cast to MailPriority, defaulting to Normal.
                    MailPriority Priority = (MailPriority)BDObject.GetIntValue(AppData.Id_File, "SendEmail_RentReceipt", "Priority", (int)MailPriority.Normal);
                    string Subject = BDObject.GetStringValue(AppData.Id_File, "SendEmail_RentReceipt", "Subject", DefaultSubject);
                    string Body = BDObject.GetStringValue(AppData.Id_File, "SendEmail_RentReceipt", "Body", DefaultBody);
                    // Only the PDF option defaults to on.
                    bool PdfAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_RentReceipt", "PdfAttachment", true);
                    bool ExcelAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_RentReceipt", "ExcelAttachment", false);
                    bool ImageAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_RentReceipt", "ImageAttachment", false);

                    StringCollection AttachmentFiles = new StringCollection();

                    // Resolved before the dialog so the user edits the final text.
                    Subject = ReplaceTag(_RentId, Subject);
                    Body = ReplaceTag(_RentId, Body);

                    // The dialog edits every ref value. A false return ends the flow with result
                    // false.
                    if (ReportLib.Email.Dialog(ParentForm, ref From, ref To, ref CC, ref Notification, ref Priority, ref Subject, ref Body, ref AttachmentFiles,
                                            ref PdfAttachment, ref ExcelAttachment, ref ImageAttachment, AttachmentDirectory + ImageAttachmentFileName))
                    {
                        WaitMsg = new CommonLib.Messages.Wait("Ajout des pièces jointes ...");

                        // Ordered PDF, Excel, image, then the user's files.
                        List<string> AttachmentList = new List<string>();

                        string PdfAttachmentFileName = string.Empty;
                        if (PdfAttachment)
                        {
                            // Exported only after confirmation and only when still selected; Excel
                            // follows the same rule.
                            PdfAttachmentFileName = Reports.Rent.Receipt(_RentId, AttachmentDirectory, Export.Format.Pdf, false, true) + ".pdf";
                            AttachmentList.Add(AttachmentDirectory + PdfAttachmentFileName);
                        }

                        string ExcelAttachmentFileName = string.Empty;
                        if (ExcelAttachment)
                        {
                            ExcelAttachmentFileName = Reports.Rent.Receipt(_RentId, AttachmentDirectory, Export.Format.Excel, false, true) + ".xlsx";
                            AttachmentList.Add(AttachmentDirectory + ExcelAttachmentFileName);
                        }

                        if (ImageAttachment)
                        {
                            AttachmentList.Add(AttachmentDirectory + ImageAttachmentFileName);
                        }

                        // The user's files are added with the paths the dialog returned.
                        if (AttachmentFiles.Count > 0)
                        {
                            foreach (string FileName in AttachmentFiles) AttachmentList.Add(FileName);
                        }

                        WaitMsg.Hide();
                        WaitMsg.Dispose();

                        // Read after confirmation. The port defaults to 587 and SSL to true.
                        string Smtp_Host = BDObject.GetStringValue(AppData.Id_File, "SMTP", "Host", "");
                        int Smtp_Port = BDObject.GetIntValue(AppData.Id_File, "SMTP", "Port", (int)587);
                        string Smtp_UserName = BDObject.GetStringValue(AppData.Id_File, "SMTP", "UserName", "");
                        string Smtp_PassWord = BDObject.GetStringValue(AppData.Id_File, "SMTP", "PassWord", "");
                        bool Smtp_Ssl = BDObject.GetBoolValue(AppData.Id_File, "SMTP", "Ssl", true);

                        bool Completed = false;
                        string ExceptionMsg = "";
                        // The password may be empty only when MicrosoftSmtp.isMicrosoftSmtp
                        // accepts the host and user name.
                        if (Smtp_Host != string.Empty && Smtp_UserName != string.Empty && (Smtp_PassWord != string.Empty || MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName)))
                        {
                            Completed = await MailKitLib.Email.Send(From, To, "", CC, Notification, Priority, Subject, Body, AttachmentList.ToArray(), Smtp_Host, Smtp_Port, Smtp_UserName, Smtp_PassWord, Smtp_Ssl);
                        }
                        if (ExceptionMsg != "") MessageBox.Show(ExceptionMsg, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Because && binds tighter than ||, this test negates the send condition.
                        // Example: empty host, so no send is attempted and the prompt appears.
                        if (Smtp_Host == string.Empty || Smtp_UserName == string.Empty || Smtp_PassWord == string.Empty && !MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName))
                        {
                            if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                                                "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                            {
                                // Opens the SMTP settings without resending.
                                Dialog.EnterProperties.Smtp.Show();
                            }
                        }
                        else if (Completed)
                        {
                            // Reached only after a send that returned true.
                            result = true;
                            MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    // False for a cancelled dialog, a missing configuration or an unsuccessful
                    // send.
                    return result;
                }
            }
        }
    }
}
