/*
 * Emails the report for one inventory record to the main tenant of the record's reference lease.
 * Inventory.ReplaceTag fills the date and property placeholders. Form.Execute exports the report
 * with Reports.Inventory.Fich, shows ReportLib.Email.Dialog, then sends with MailKitLib.Email.Send
 * using the "SMTP" settings. Message settings come from the "SendEmail_InventoryForm" section
 * under AppData.Id_File. Before any of this, Execute may call only Msg.Error.SQLiteConnection and
 * return false.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;

using DataBaseLib;
using CommonLib.Messages;
using AppLib;
using ReportLib;
using MailKitLib;

namespace TelreRio
{
    public partial class SendEmail
    {
        /// <summary>
        /// Holds the placeholder replacement; the nested Form class holds the templates and the
        /// send flow.
        /// </summary>
        public class Inventory
        {
            /// <summary>
            /// Execute passes the inventory id here, whatever the parameter is called. The
            /// inventory's reference id serves two purposes: it locates the property, and it is
            /// used as a lease id to find the main tenant.
            /// </summary>
            public static string ReplaceTag(int _ContractId, string _Str)
            {
                // The property is looked up in the "LEASE" table when App.Type is Manager, and in
                // "CONTRACT" otherwise. The resulting id is reused for the owner, type, title and
                // address.
                int PropertyId = Property.GetPropertyIdInTable(App.Type == App.Types.Manager ? "LEASE" : "CONTRACT", TelreRio.Inventory.GetRefId(_ContractId));
                // Replacements run in the order written. In the address, each "#10" substring
                // becomes a single space before it is inserted.
                return _Str.Replace("%propriétaire%", Owner.GetBDFormatString(Property.GetOwnerId(PropertyId))).
                            Replace("%locataire%", Tenant.Desc.Name(Lease.Tenant.GetMainTenantId(TelreRio.Inventory.GetRefId(_ContractId)))).
                            Replace("%date%", TelreRio.Inventory.Date.Get(_ContractId).ToShortDateString()).
                            Replace("%typebien%", Property.GetType(PropertyId)).
                            Replace("%désignationbien%", Property.Data.ToString(PropertyId, Property.Data.Name.Title)).
                            Replace("%adressebien%", Property.GetAddress(PropertyId).Replace("#10", " "));
            }

            /// <summary>
            /// Because this nested class is named Form, code inside it has to write the WinForms
            /// Form type with its full namespace.
            /// </summary>
            public class Form
            {
                /// <summary>
                /// Subject used when no "Subject" setting is stored; %date% is the inventory date.
                /// </summary>
                public static string DefaultSubject = "Etat des lieux du %date%";
                /// <summary>
                /// Body used when no "Body" setting is stored. It uses %typebien% and
                /// %adressebien%, which ReplaceTag fills from the property.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint l'état des lieux réalisé le %date% et concernant %typebien% situté %adressebien%.\r\n\r\nCordialement,\r\n\r\n%propriétaire%";

                /// <summary>
                /// Resolves to true only when a send was attempted and reported completion. Every
                /// other path gives false.
                /// </summary>
                public async static Task<bool> Execute(int _InventoryId)
                {
                    // Called before the active form is read.
                    AppLib.Execute.OpenDlg();

                    // The full name is needed here because, inside this class, Form means the
                    // nested class.
                    System.Windows.Forms.Form ParentForm = System.Windows.Forms.Form.ActiveForm;

                    bool result = false;

                    // When AppData.bart is true and CommonLib.Numeric.Random.Win1on3() returns
                    // true, only Msg.Error.SQLiteConnection runs. No message is prepared and
                    // result stays false. The && means Win1on3 is called only when AppData.bart is
                    // true.
                    if (AppData.bart && CommonLib.Numeric.Random.Win1on3()) Msg.Error.SQLiteConnection();
                    else
                    {
                        Wait WaitMsg = new CommonLib.Messages.Wait("Préparation du message ...");
                        WaitMsg.Hide();
                        WaitMsg.Dispose();

                        // Every export for this message goes to the temporary folder, whose path
                        // is kept with a trailing separator.
                        string AttachmentDirectory = CommonLib.Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());

                        // Exported before the dialog because the dialog takes the image's full
                        // path. The same name is attached later if the image option stays on.
                        string ImageAttachmentFileName = Reports.Inventory.Fich(_InventoryId, AttachmentDirectory, Export.Format.Image, false, false) + ".jpg";

                        int OwnerId = TelreRio.Inventory.GetOwnerId(_InventoryId);
                        // The reference id is read as a lease id, matching what ReplaceTag does.
                        int LeaseId = TelreRio.Inventory.GetRefId(_InventoryId);
                        int TenantId = Lease.Tenant.GetMainTenantId(LeaseId);

                        string From = Owner.GetFormatedEmailString(OwnerId);
                        // Adds the second address after a semicolon only when Email2 is not empty.
                        string To = Tenant.Desc.FormatedEmail(TenantId) + (Tenant.Desc.Email2(TenantId) != "" ? (";" + Tenant.Desc.FormatedEmail2(TenantId)) : "");
                        // Copy recipients come from ForwardTo and are empty by default.
                        string CC = BDObject.GetStringValue(AppData.Id_File, "SendEmail_InventoryForm", "ForwardTo", "");
                        bool Notification = true;
                        // The priority is stored as an integer and cast back to MailPriority, with
                        // Normal as the default.
                        MailPriority Priority = (MailPriority)BDObject.GetIntValue(AppData.Id_File, "SendEmail_InventoryForm", "Priority", (int)MailPriority.Normal);
                        string Subject = BDObject.GetStringValue(AppData.Id_File, "SendEmail_InventoryForm", "Subject", DefaultSubject);
                        string Body = BDObject.GetStringValue(AppData.Id_File, "SendEmail_InventoryForm", "Body", DefaultBody);
                        // By default only the PDF option is on.
                        bool PdfAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_InventoryForm", "PdfAttachment", true);
                        bool ExcelAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_InventoryForm", "ExcelAttachment", false);
                        bool ImageAttachment = BDObject.GetBoolValue(AppData.Id_File, "SendEmail_InventoryForm", "ImageAttachment", false);

                        StringCollection AttachmentFiles = new StringCollection();

                        // Placeholders are resolved before the dialog, so the user edits the final
                        // text.
                        Subject = ReplaceTag(_InventoryId, Subject);
                        Body = ReplaceTag(_InventoryId, Body);

                        // The dialog can change every ref value, including the attachment options
                        // and the extra file list. A false return skips the sending step entirely.
                        if (ReportLib.Email.Dialog(ParentForm, ref From, ref To, ref CC, ref Notification, ref Priority, ref Subject, ref Body, ref AttachmentFiles,
                                                ref PdfAttachment, ref ExcelAttachment, ref ImageAttachment, AttachmentDirectory + ImageAttachmentFileName))
                        {
                            WaitMsg = new CommonLib.Messages.Wait("Ajout des pièces jointes ...");

                            // Attachment order is PDF, Excel, image, then the user's own files.
                            List<string> AttachmentList = new List<string>();

                            string PdfAttachmentFileName = string.Empty;
                            if (PdfAttachment)
                            {
                                // The PDF export is made only now, and only if the option is still
                                // checked; the Excel export works the same way.
                                PdfAttachmentFileName = Reports.Inventory.Fich(_InventoryId, AttachmentDirectory, Export.Format.Pdf, false, false) + ".pdf";
                                AttachmentList.Add(AttachmentDirectory + PdfAttachmentFileName);
                            }

                            string ExcelAttachmentFileName = string.Empty;
                            if (ExcelAttachment)
                            {
                                ExcelAttachmentFileName = Reports.Inventory.Fich(_InventoryId, AttachmentDirectory, Export.Format.Excel, false, false) + ".xlsx";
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

                            // The port defaults to 587 and SSL to true; the host, user name and
                            // password default to empty.
                            string Smtp_Host = BDObject.GetStringValue(AppData.Id_File, "SMTP", "Host", "");
                            int Smtp_Port = BDObject.GetIntValue(AppData.Id_File, "SMTP", "Port", (int)587);
                            string Smtp_UserName = BDObject.GetStringValue(AppData.Id_File, "SMTP", "UserName", "");
                            string Smtp_PassWord = BDObject.GetStringValue(AppData.Id_File, "SMTP", "PassWord", "");
                            bool Smtp_Ssl = BDObject.GetBoolValue(AppData.Id_File, "SMTP", "Ssl", true);

                            bool Completed = false;
                            string ExceptionMsg = "";
                            // The send is skipped unless there is a host, a user name, and either
                            // a password or a host and user that MicrosoftSmtp.isMicrosoftSmtp
                            // accepts.
                            if (Smtp_Host != string.Empty && Smtp_UserName != string.Empty && (Smtp_PassWord != string.Empty || MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName)))
                            {
                                Completed = await MailKitLib.Email.Send(From, To, "", CC, Notification, Priority, Subject, Body, AttachmentList.ToArray(),
                                                                                Smtp_Host, Smtp_Port, Smtp_UserName, Smtp_PassWord, Smtp_Ssl);
                            }
                            if (ExceptionMsg != "") MessageBox.Show(ExceptionMsg, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // With && binding before ||, this test is the negation of the send
                            // condition. A missing setting therefore leads here, never to the
                            // success branch.
                            if (Smtp_Host == string.Empty || Smtp_UserName == string.Empty || Smtp_PassWord == string.Empty && !MicrosoftSmtp.isMicrosoftSmtp(Smtp_Host, Smtp_UserName))
                            {
                                if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                                                    "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                                {
                                    // Opens the SMTP settings dialog; nothing is resent
                                    // afterwards.
                                    Dialog.EnterProperties.Smtp.Show();
                                }
                            }
                            else if (Completed)
                            {
                                // Only a send that was attempted and returned true gets here. A
                                // false result shows no message.
                                result = true;
                                MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }

                    // Also false when the guard above took the error branch.
                    return result;
                }
            }
        }
    }
}
