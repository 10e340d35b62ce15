/*
 * Sends one plain-text email through MailKit. It builds a MimeMessage from the caller's addresses,
 * subject, body and attachment paths, then connects, authenticates and sends over SMTP. When the
 * MicrosoftSmtp helper recognises the host and user, the host is replaced and an OAuth2 token is
 * used instead of the password. A wait window shows only during the connect-and-send step, and any
 * exception ends in an error dialog with a false result.
 */
namespace MailKitLib
{
	using System;
	using System.Threading.Tasks;
	using MimeKit;
	using MailKit.Net.Smtp;
	using MailKit.Security;

	using CommonLib;
	using CommonLib.Messages;

	using AppLib;
	using DataBaseLib;

	public static class Email
	{
		/// <summary>
		/// To replace any illegal characters with empty string
		/// </summary>
		public static string ReplaceIllegalChar(string aStr, string aReplaceStr)
		{
			string invalidChars = "\"";
			char[] arrInvalidChar = invalidChars.ToCharArray();
			
			for (int i = 0; i < invalidChars.Length; i++)
			{
				aStr = aStr.Replace(arrInvalidChar[i].ToString(), "");
			}
			return aStr;
		}

		/// <summary>
		/// Returns true only after the message was sent and the connection closed. It returns false
		/// after a caught exception, or silently when no OAuth2 token was obtained.
		/// </summary>
		public static async Task<bool> Send(
			// from
			string AFrom,
			// to
			string ATo,
			// forwarded to
			string ForwardTo,
			// Bcc
			string ACC,
			// notification
			bool ANotification,
			// priority
			System.Net.Mail.MailPriority APriority,
			// subject
			string ASubject,
			// body
			string ABody,
			// attachment
			string[] AAttachmentFiles,
			// SmtpHost
			string ASmtpHost, 
			// SmtpPort
			int ASmtpPort,
			// SmtpUserLogin
			string ASmtpUserName,
			// SmtpUserPassword
			string ASmtpPassWord, 
			// SmtpSslEnabled
			bool ASmtpSsl
		)
		{
			bool result = false;
			var WaitMsg = new Wait("Envoi du message ...", false);
			
			try
			{
				var builder = new BodyBuilder();
				builder.TextBody = ABody;
				
				// attachments
				foreach(string AttachmentFile in AAttachmentFiles)
				{
					builder.Attachments.Add(AttachmentFile);
				}
				
				// email message
				var message = new MimeMessage();
				message.Body = builder.ToMessageBody();
				if(AFrom != string.Empty)
				{
					message.From.Add(MailboxAddress.Parse(Email.ReplaceIllegalChar(AFrom,"")));
				}
				if(ATo != string.Empty)
				{
					foreach(string sToEmail in ATo.Split(';'))
					{
						message.To.Add(MailboxAddress.Parse(Email.ReplaceIllegalChar(sToEmail,"")));
					}
				}
				if(ACC != string.Empty)
				{
					// ACC is parsed as one address and added as a hidden Bcc recipient, not split
					// like ATo.
					message.Bcc.Add(MailboxAddress.Parse(Email.ReplaceIllegalChar(ACC,"")));
				}
				if(ANotification)
				{
					message.Headers.Add("Disposition-Notification-To", Email.ReplaceIllegalChar(AFrom,""));
				}
				
				// Maps System.Net.Mail priority onto MimeKit's scale: Low to NonUrgent, High to
				// Urgent, anything else Normal.
				MessagePriority MessagePriority = MessagePriority.Normal;
				if(APriority == System.Net.Mail.MailPriority.Low)
				{
					MessagePriority = MessagePriority.NonUrgent;
				}
				if(APriority == System.Net.Mail.MailPriority.High)
				{
					MessagePriority = MessagePriority.Urgent;
				}
				message.Priority = MessagePriority;

				message.Subject = ASubject;

				bool isMicrosoftSmtp = MicrosoftSmtp.isMicrosoftSmtp(ASmtpHost, ASmtpUserName);
				Microsoft.Identity.Client.AuthenticationResult authResult = null;
				MailKit.Security.SaslMechanismOAuth2 oauth2 = null;
				if(isMicrosoftSmtp)
				{
					ASmtpHost = "smtp.office365.com";
					authResult = await MicrosoftSmtp.GetPublicClientOAuth2CredentialsAsync(ASmtpUserName, AppLib.SoftwareDesc.MicrosoftClientId);
					if(authResult != null)
					{
						oauth2 = new MailKit.Security.SaslMechanismOAuth2(authResult.Account.Username, authResult.AccessToken);
					}
				}
				// When the Microsoft path yielded no OAuth2 mechanism, sending is skipped and
				// result stays false.
				if(!isMicrosoftSmtp || (isMicrosoftSmtp && oauth2 != null))
				{					
					WaitMsg.Show();
					// send email 25 465 587 2525
					var smtp = new SmtpClient();
					// StartTls is requested when SSL is enabled and always on the Microsoft path;
					// otherwise the connection is unencrypted.
					smtp.Connect(ASmtpHost, ASmtpPort, ASmtpSsl || isMicrosoftSmtp ? SecureSocketOptions.StartTls : SecureSocketOptions.None);

					if(isMicrosoftSmtp)
					{
						await smtp.AuthenticateAsync(oauth2);
					}
					else
					{
						smtp.Authenticate(ASmtpUserName, ASmtpPassWord);
					}

					smtp.Send(message);
					smtp.Disconnect(true);
					result = true;
					WaitMsg.Hide();
					WaitMsg.Dispose();
				}
			}
			catch(Exception ex)
			{
				// Hidden and disposed here too, because the exception may have skipped those calls
				// in the try block.
				WaitMsg.Hide();
				WaitMsg.Dispose();
				
				string ExceptionMsg = "Erreur_email: " + ex.Message;
				
				ExceptionMsg += "\r\n\r\n";
				ExceptionMsg += "Vérifiez que les paramètres de votre compte SMPT sont bien paramétrés dans les propriétés du logiciel(menu 'Fichier' => 'Propriétés' => 'Paramètres du compte SMTP').\r\n";

				ExceptionMsg += "\r\n";
				ExceptionMsg += "Vérifiez également que votre 'pare-feu' et / ou que votre 'antivirus' ne bloque pas l'accès à internet pour ce logiciel.\r\n";

				ExceptionMsg += "\r\n";
				ExceptionMsg += "Si vous utilisez un compte Yahoo!Mail, vérifier que l'utilisation du SMTP par des applications externes est autorisée.\r\n";
				ExceptionMsg += "Dans Yahoo!Mail, cliquez sur l'icône de votre compte et sélectionnez 'Infos sur le compte'.\r\n";
				ExceptionMsg += "Cliquez ensuite sur l'onglet 'Sécurité du compte' et activez 'Autoriser les applications qui utilisent la connexion moins sécurisée'.\r\n";

				ExceptionMsg += "\r\n";
				ExceptionMsg += "Si vous utilisez un compte Goggle GMail, vérifier que l'utilisation du SMTP par des applications externes est autorisée.\r\n";
				ExceptionMsg += "Accédez à la page 'Mon compte' de votre compte Gmail.\r\n";
				ExceptionMsg += "Cliquez sur 'Applications et sites connectés' et activez 'Autoriser les applications moins sécurisées'.\r\n";

				ExceptionMsg += "\r\n\r\n";

				System.Windows.Forms.MessageBox.Show(ExceptionMsg, "Envoi par email impossible !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			finally
			{}
			return result;
		}
	}
}
