/*
 * Emails a payment receipt to the main tenant of the payment's lease. Payment.ReplaceTag fills the
 * placeholders, including the amount formatted with Format.CurrencyString from CommonLib.Culture.
 * Receipt.Execute exports the receipt with Reports.Payment.Receipt, shows ReportLib.Email.Dialog
 * for editing, then sends with MailKitLib.Email.Send using the "SMTP" settings. Message settings
 * come from the "SendEmail_PaymentReceipt" section under AppData.Id_File.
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
        /// <summary>
        /// Holds the payment placeholders; the nested Receipt class holds the templates and the
        /// send flow.
        /// </summary>
        public class Payment
        {
            /// <summary>
            /// Replaces seven placeholders in sequence with values looked up from the payment id.
            /// The lease id is fetched twice: once for the owner chain (lease, then property, then
            /// owner) and once for the main tenant's name. A placeholder missing from _Str is left
            /// alone.
            /// </summary>
            public static string ReplaceTag(int _PaymentId, string _Str)
            {
                // The amount is formatted with the currency format string supplied by
                // CommonLib.Culture through the using static directive.
                return _Str.Replace("%propriétaire%", Owner.GetBDFormatString(Property.GetOwnerId(Lease.GetPropertyId(TelreRio.Payment.GetLeaseId(_PaymentId))))).
                            Replace("%locataire%", Tenant.Desc.Name(Lease.Tenant.GetMainTenantId(TelreRio.Payment.GetLeaseId(_PaymentId)))).
                            Replace("%date%", TelreRio.Payment.Date.Get(_PaymentId).ToShortDateString()).
                            Replace("%montant%", TelreRio.Payment.Amount.Get(_PaymentId).ToString(Format.CurrencyString())).
                            Replace("%désignation%", TelreRio.Payment.GetTitle(_PaymentId)).
                            Replace("%référence%", TelreRio.Payment.GetReference(_PaymentId)).
                            Replace("%mode%", TelreRio.Payment.GetMethodOfPayment(_PaymentId));
            }

            /// <summary>
            /// Sends one payment's receipt.
            /// </summary>
            public class Receipt
            {
                /// <summary>
                /// Subject used when no "Subject" setting is stored.
                /// </summary>
                public static string DefaultSubject = "Attestation de paiement du %date%";
                /// <summary>
                /// Body used when no "Body" setting is stored; it needs %montant% and %date%.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint votre attestation de paiement de la somme de %montant% du %date%.\r\n\r\n" +
                                                   "Cordialement,\r\n\r\n%propriétaire%";

                /// <summary>
                /// Resolves to true only when SMTP settings allowed a send and the send returned
                /// true. Cancelling the dialog gives false.
                /// </summary>
                public async static Task<bool> Execute(int _PaymentId)
                {
                    bool result = false;

                    // Read once and passed to the email dialog as its parent.
                    Form ParentForm = Form.ActiveForm;

                    CommonLib.Messages.Wait WaitMsg = new CommonLib.Messages.Wait("Préparation du message ...");
                    WaitMsg.Hide();
                    WaitMsg.Dispose();

                    // Every export goes to the temporary folder, whose path always ends with a
                    // separator.
                    string AttachmentDirectory = CommonLib.Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());

                    // The image is exported before the dialog because its full path is passed to
                    // it. The same name is attached later if the option stays on.
                    string ImageAttachmentFileName = Reports.Payment.Receipt(_PaymentId, AttachmentDirectory, Export.Format.Image, false) + ".jpg";

                    int OwnerId = TelreRio.Payment.GetOwnerId(_PaymentId);
                    int LeaseId = TelreRio.Payment.GetLeaseId(_PaymentId);
                    // Only the lease's main tenant receives the message.
                    int TenantId = Lease.Tenant.GetMainTenantId(LeaseId);

                    string From = Owner.GetFormatedEmailString(OwnerId);
                    // For example, formatted addresses "a" and "b" give "a;b", while an empty
                    // Email2 gives just "a".
                    string To = Tenant.Desc.FormatedEmail(TenantId) + (Tenant.Desc.Email2(TenantId) != "" ? (";" + Tenant.Desc.FormatedEmail2(TenantId)) : "");
                    string CC = BDObject.GetStringValue(AppData.Id_File, "SendEmail_PaymentReceipt", "ForwardTo", "");
                    bool Notification = true;
                    // The stored integer is cast to MailPriority, defaulting to Normal.
                    MailPriority Priority = (MailPriority)BDObject.GetIntValue(AppData.Id_File, "SendEmail_PaymentReceipt", "Priority", (int)MailPriority.Normal);
                    string Subject = BDObject.GetStringValue(AppData.Id_File, "SendEmail_PaymentReceipt", "Subject", DefaultSubject);
                    string Body = BDObject.GetStringValue(AppData.Id_File, "SendEmail_PaymentReceipt", "Body", DefaultBody);
                    // Unless stored otherwise, only the PDF option starts on.
                    bool PdfAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_PaymentReceipt", "PdfAttachment", true);
                    bool ExcelAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_PaymentReceipt", "ExcelAttachment", false);
                    bool ImageAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_PaymentReceipt", "ImageAttachment", false);

                    StringCollection AttachmentFiles = new StringCollection();

                    // Resolved before the dialog so the user edits the final wording.
                    Subject = ReplaceTag(_PaymentId, Subject);
                    Body = ReplaceTag(_PaymentId, Body);

                    // All fields and options are passed by ref; their values after the dialog
                    // decide what is sent. A false return ends the flow with result false.
                    if (ReportLib.Email.Dialog(ParentForm, ref From, ref To, ref CC, ref Notification, ref Priority, ref Subject, ref Body, ref AttachmentFiles,
                                            ref PdfAttachment, ref ExcelAttachment, ref ImageAttachment, AttachmentDirectory + ImageAttachmentFileName))
                    {
                        WaitMsg = new CommonLib.Messages.Wait("Ajout des pièces jointes ...");

                        // The list is ordered PDF, Excel, image, then the user's own files.
                        List<string> AttachmentList = new List<string>();

                        string PdfAttachmentFileName = string.Empty;
                        if (PdfAttachment)
                        {
                            // Exported only after confirmation and only if still selected; Excel
                            // follows the same rule.
                            PdfAttachmentFileName = Reports.Payment.Receipt(_PaymentId, AttachmentDirectory, Export.Format.Pdf, false) + ".pdf";
                            AttachmentList.Add(AttachmentDirectory + PdfAttachmentFileName);
                        }

                        string ExcelAttachmentFileName = string.Empty;
                        if (ExcelAttachment)
                        {
                            ExcelAttachmentFileName = Reports.Payment.Receipt(_PaymentId, AttachmentDirectory, Export.Format.Excel, false) + ".xlsx";
                            AttachmentList.Add(AttachmentDirectory + ExcelAttachmentFileName);
                        }

                        if (ImageAttachment)
                        {
                            AttachmentList.Add(AttachmentDirectory + ImageAttachmentFileName);
                        }

                        // Extra files keep the paths returned by the dialog.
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
                        // A password may be empty only when MicrosoftSmtp.isMicrosoftSmtp accepts
                        // the host and user name.
                        if (Smtp_Host != string.Empty && Smtp_UserName != string.Empty && (Smtp_PassWord != string.Empty || MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName)))
                        {
                            Completed = await MailKitLib.Email.Send(From, To, "", CC, Notification, Priority, Subject, Body, AttachmentList.ToArray(), Smtp_Host, Smtp_Port, Smtp_UserName, Smtp_PassWord, Smtp_Ssl);
                        }
                        if (ExceptionMsg != "") MessageBox.Show(ExceptionMsg, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Because && binds tighter than ||, this test is the exact negation of the
                        // send condition. Example: user "", so no send is attempted and this
                        // prompt appears.
                        if (Smtp_Host == string.Empty || Smtp_UserName == string.Empty || Smtp_PassWord == string.Empty && !MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName))
                        {
                            if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                                                "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                            {
                                // Opens the SMTP settings dialog without retrying the send.
                                Dialog.EnterProperties.Smtp.Show();
                            }
                        }
                        else if (Completed)
                        {
                            // Reached only after an attempted send that returned true.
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
