/*
 * Emails the report for one expense adjustment to the lease's main tenant. ReplaceTag fills
 * placeholders in the subject and body, which come from stored settings or from the defaults here.
 * Execute exports the report to the temporary folder and lets the user edit the message and
 * attachments in ReportLib.Email.Dialog. It then collects the attachment paths and sends through
 * MailKitLib.Email.Send with the SMTP settings stored under AppData.Id_File. Message settings come
 * from the "SendEmail_ExpenseAdjustement" section and server settings from the "SMTP" section.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Threading.Tasks;

using DataBaseLib;
using AppLib;
using ReportLib;
using MailKitLib;

namespace TelreRio
{
    public partial class SendEmail
    {
        public class Expense
        {
            /// <summary>
            /// Holds the templates and the send flow for an expense adjustment.
            /// </summary>
            public class Adjustement
            {
                /// <summary>
                /// Subject used when no "Subject" setting is stored. ReplaceTag fills %datedebut%
                /// and %datefin% from the adjustment's begin and end dates.
                /// </summary>
                public static string DefaultSubject = "Régularisation de charges (pour la période du %datedebut% au %datefin%)";
                /// <summary>
                /// Body used when no "Body" setting is stored. Any placeholder outside the six that
                /// ReplaceTag handles stays in the text as written.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint votre régularisation de charges pour la période du %datedebut% au %datefin%.\r\n\r\n" +
                                                   "Cordialement,\r\n\r\n%propriétaire%";

                /// <summary>
                /// Replaces each supported placeholder with a value looked up from the adjustment
                /// id, one Replace after another. Because the calls run in sequence, text inserted
                /// by an earlier replacement is searched by the later ones. A placeholder that does
                /// not appear in _Str is left alone, so the same method serves both subject and
                /// body.
                /// </summary>
                public static string ReplaceTag(int _ExpenseAdjustementId, string _Str)
                {
                    // The owner is reached through a chain of lookups: adjustment, then lease,
                    // then property, then owner id. The lease id is looked up again for the tenant
                    // name.
                    return _Str.Replace("%propriétaire%", Owner.GetBDFormatString(Property.GetOwnerId(Lease.GetPropertyId(TelreRio.Expense.Adjustement.GetLeaseId(_ExpenseAdjustementId))))).
                            Replace("%locataire%", Lease.Tenant.GetName(TelreRio.Expense.Adjustement.GetLeaseId(_ExpenseAdjustementId))).
                            Replace("%datedebut%", TelreRio.Expense.Adjustement.GetBeginDate(_ExpenseAdjustementId).ToShortDateString()).
                            Replace("%datefin%", TelreRio.Expense.Adjustement.GetEndDate(_ExpenseAdjustementId).ToShortDateString()).
                            Replace("%dateéchéance%", TelreRio.Expense.Adjustement.GetDueDate(_ExpenseAdjustementId).ToShortDateString()).
                            Replace("%noregul%", TelreRio.Expense.Adjustement.Code.Get(_ExpenseAdjustementId));
                }

                /// <summary>
                /// Runs the whole flow for one adjustment. It resolves to true only when a send was
                /// attempted and MailKitLib.Email.Send returned true. A cancelled dialog, missing
                /// SMTP settings or a send that returns false all give false.
                /// </summary>
                public async static Task<bool> Execute(int _ExpenseAdjustementId)
                {
                    // Read once at the start and passed to the email dialog as its parent.
                    Form ParentForm = Form.ActiveForm;

                    bool result = false;

                    CommonLib.Messages.Wait WaitMsg = new CommonLib.Messages.Wait("Préparation du message ...");
                    WaitMsg.Hide();
                    WaitMsg.Dispose();

                    // All exports go to the temporary folder. The helper keeps a trailing
                    // separator on the path so file names can be appended to it directly.
                    string AttachmentDirectory = CommonLib.Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());

                    // The image export is made before the dialog because the dialog receives its
                    // full path. If the image option is still on after confirmation, this same
                    // file name is attached and no second image export is made.
                    string ImageAttachmentFileName = Reports.Expense.Adjustement.Fich(_ExpenseAdjustementId, AttachmentDirectory, Export.Format.Image, false, true) + ".jpg";

                    int OwnerId = TelreRio.Expense.Adjustement.GetOwnerId(_ExpenseAdjustementId);
                    int LeaseId = TelreRio.Expense.Adjustement.GetLeaseId(_ExpenseAdjustementId);
                    // Only the lease's main tenant is addressed.
                    int TenantId = Lease.Tenant.GetMainTenantId(LeaseId);

                    string From = Owner.GetFormatedEmailString(OwnerId);
                    // The second address is appended after a semicolon only when Email2 is not
                    // empty. For example, formatted addresses "a" and "b" give "a;b", while an
                    // empty second address gives just "a".
                    string To = Tenant.Desc.FormatedEmail(TenantId) + (Tenant.Desc.Email2(TenantId) != "" ? (";" + Tenant.Desc.FormatedEmail2(TenantId)) : "");
                    // Copy recipients come from the stored ForwardTo setting, which is empty by
                    // default.
                    string CC = BDObject.GetStringValue(AppData.Id_File, "SendEmail_ExpenseAdjustement", "ForwardTo", "");
                    bool Notification = true;
                    // The priority is stored as the integer value of MailPriority and cast back
                    // here; it defaults to Normal.
                    MailPriority Priority = (MailPriority)BDObject.GetIntValue(AppData.Id_File, "SendEmail_ExpenseAdjustement", "Priority", (int)MailPriority.Normal);
                    string Subject = BDObject.GetStringValue(AppData.Id_File, "SendEmail_ExpenseAdjustement", "Subject", DefaultSubject);
                    string Body = BDObject.GetStringValue(AppData.Id_File, "SendEmail_ExpenseAdjustement", "Body", DefaultBody);
                    // Unless stored settings say otherwise, only the PDF is attached; Excel and
                    // image start switched off.
                    bool PdfAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_ExpenseAdjustement", "PdfAttachment", true);
                    bool ExcelAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_ExpenseAdjustement", "ExcelAttachment", false);
                    bool ImageAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_ExpenseAdjustement", "ImageAttachment", false);

                    // Starts empty; the dialog can fill it with extra files.
                    StringCollection AttachmentFiles = new StringCollection();

                    // Tags are resolved before the dialog opens, so the user sees and edits the
                    // final text.
                    Subject = ReplaceTag(_ExpenseAdjustementId, Subject);
                    Body = ReplaceTag(_ExpenseAdjustementId, Body);

                    // Every message field and attachment choice is passed by ref, so the values
                    // left in the dialog are the ones used from here on. Nothing further happens
                    // when the dialog returns false.
                    if (ReportLib.Email.Dialog(ParentForm, ref From, ref To, ref CC, ref Notification, ref Priority, ref Subject, ref Body, ref AttachmentFiles,
                                            ref PdfAttachment, ref ExcelAttachment, ref ImageAttachment, AttachmentDirectory + ImageAttachmentFileName))
                    {
                        WaitMsg = new CommonLib.Messages.Wait("Ajout des pièces jointes ...");

                        // Attachments are listed in a fixed order: PDF, Excel, image, then the
                        // user's own files.
                        List<string> AttachmentList = new List<string>();

                        string PdfAttachmentFileName = string.Empty;
                        if (PdfAttachment)
                        {
                            // The PDF and Excel exports are produced only after confirmation, and
                            // only when their option is still checked.
                            PdfAttachmentFileName = Reports.Expense.Adjustement.Fich(_ExpenseAdjustementId, AttachmentDirectory, Export.Format.Pdf, false, true) + ".pdf";
                            AttachmentList.Add(AttachmentDirectory + PdfAttachmentFileName);
                        }

                        string ExcelAttachmentFileName = string.Empty;
                        if (ExcelAttachment)
                        {
                            ExcelAttachmentFileName = Reports.Expense.Adjustement.Fich(_ExpenseAdjustementId, AttachmentDirectory, Export.Format.Excel, false, true) + ".xlsx";
                            AttachmentList.Add(AttachmentDirectory + ExcelAttachmentFileName);
                        }

                        if (ImageAttachment)
                        {
                            AttachmentList.Add(AttachmentDirectory + ImageAttachmentFileName);
                        }

                        // Extra files are added with the paths exactly as the dialog returned
                        // them.
                        if (AttachmentFiles.Count > 0)
                        {
                            foreach (string FileName in AttachmentFiles) AttachmentList.Add(FileName);
                        }

                        WaitMsg.Hide();
                        WaitMsg.Dispose();

                        // SMTP settings are read only after the dialog is confirmed. The port
                        // defaults to 587 and SSL defaults to true.
                        string Smtp_Host = BDObject.GetStringValue(AppData.Id_File, "SMTP", "Host", "");
                        int Smtp_Port = BDObject.GetIntValue(AppData.Id_File, "SMTP", "Port", (int)587);
                        string Smtp_UserName = BDObject.GetStringValue(AppData.Id_File, "SMTP", "UserName", "");
                        string Smtp_PassWord = BDObject.GetStringValue(AppData.Id_File, "SMTP", "PassWord", "");
                        bool Smtp_Ssl = BDObject.GetBoolValue(AppData.Id_File, "SMTP", "Ssl", true);

                        bool Completed = false;
                        string ExceptionMsg = "";
                        // A send needs a host and a user name. It also needs either a password, or
                        // a host and user that MicrosoftSmtp.isMicrosoftSmtp accepts without one.
                        if (Smtp_Host != string.Empty && Smtp_UserName != string.Empty && (Smtp_PassWord != string.Empty || MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName)))
                        {
                            Completed = await MailKitLib.Email.Send(From, To, "", CC, Notification, Priority, Subject, Body, AttachmentList.ToArray(), Smtp_Host, Smtp_Port, Smtp_UserName, Smtp_PassWord, Smtp_Ssl);
                        }
                        if (ExceptionMsg != "") MessageBox.Show(ExceptionMsg, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Since && binds tighter than ||, this test is the exact negation of the
                        // send condition, so at most one of the branches below runs. Example: host
                        // "h", user "u", empty password, and isMicrosoftSmtp returns false. No
                        // send is attempted, and the third term makes this test true.
                        if (Smtp_Host == string.Empty || Smtp_UserName == string.Empty || Smtp_PassWord == string.Empty && !MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName))
                        {
                            if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                                                "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                            {
                                // Answering Yes opens the SMTP settings dialog; this call does not
                                // retry the send afterwards.
                                Dialog.EnterProperties.Smtp.Show();
                            }
                        }
                        else if (Completed)
                        {
                            // Reached only after a send was attempted. A send that returned false
                            // shows nothing and leaves result false.
                            result = true;
                            MessageBox.Show("Votre message a bien été envoyé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    // False unless the success branch above ran.
                    return result;
                }
            }
        }
    }
}
