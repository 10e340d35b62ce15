/*
 * Groups small helpers for email and network work: address checking and formatting, sending
 * preferences read from the database, HTTP text fetches, an online check and name resolution. The
 * online check relies on the Web fetch helper for some product references and a plain WebClient
 * request for the rest. Web and Internet turn network failures into empty strings or false, while
 * GetIPaddresses lets a failed lookup propagate.
 */
namespace NetLib
{
	using System;
	using System.Data;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Net;
	using System.Net.NetworkInformation;
	using System.IO;
	using System.Windows.Forms;
	using System.Xml;
	
	using CommonLib;
	using AppLib;
	using Application = System.Windows.Forms.Application;
	
	public class Email
	{
		public static bool IsValid( string AEmail )
		{
			string email = AEmail;
			if(email.IndexOf("<") > 0)
				email = email.Remove(0, email.IndexOf("<") + 1);
			if(email.IndexOf(">") > 0)
				email = email.Remove(email.IndexOf(">"), email.Length - email.IndexOf(">"));
			Regex regex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.IgnoreCase);
            return regex.IsMatch( email );
		}
		
		public static string FormatNameEmail(string AName, string AEmail)
		{
			return AName.Trim() + " <" + AEmail.Trim() + ">";
		}
		
		public class Smtp
		{
			public class Server
			{
				public static string[] List = {
					"",
					"smtp.aliceadsl.fr",
					"smtp.bbox.fr",
					"smtpauth.dbmail.com",
					"smtp.free.fr",
					"smtp.gmail.com",
					"smtp.ifrance.com",
					"smtp.laposte.net",
					"smtp.mobistarmail.be",
					"smtp.numericable.fr",
					"smtp.nordnet.fr",
					"smtp.orange.fr",
					"smtp.sfr.fr",
					"smtp.mail.yahoo.fr",
					"smtp.9online.fr",
					"smtp.neuf.fr",
					"smtp.cegetel.net",
					"mail.club-internet.fr",
					"smtp.freesurf.fr",
					"smtp.ifrance.com",
					"smtp.nerim.net",
					"smtp.tiscali.fr",
					"smtp.office365.com",
					"smtp.live.com",
					"smtp-mail.outlook.com",
					"smtp.wanadoo.fr"
				};
			}
		}
		
		/// <summary>
		/// Each setting is read for the current AppData.Id_File under section SendEmail; the last
		/// argument is the value returned when none is stored.
		/// </summary>
		public class Properties
		{
			public static bool Notification()
			{
				return DataBaseLib.BDObject.GetBoolValue(AppData.Id_File, "SendEmail", "Notification", true);
			}

			public static bool PdfAttachment()
			{
				return DataBaseLib.BDObject.GetBoolValue(AppData.Id_File, "SendEmail", "PdfAttachment", true);
			}

			public static bool ExcelAttachment()
			{
				return DataBaseLib.BDObject.GetBoolValue(AppData.Id_File, "SendEmail", "ExcelAttachment", false);
			}

			public static bool ImageAttachment()
			{
				return DataBaseLib.BDObject.GetBoolValue(AppData.Id_File, "SendEmail", "ImageAttachment", false);
			}
			
			/// <summary>
			/// The stored integer is cast straight to MailPriority, so the default 0 means Normal,
			/// 1 Low and 2 High.
			/// </summary>
			public static System.Net.Mail.MailPriority Priority()
			{
				return (System.Net.Mail.MailPriority)DataBaseLib.BDObject.GetIntValue(AppData.Id_File, "SendEmail", "Priority", 0);
			}
		
		}

	}
	
	public class Web
	{
		public static string GetResponseString(string _Url)
		{
			return GetResponseString(_Url, true);
		}

		/// <summary>
		/// Tries GET and, when allowed, retries with POST only if GET gave an empty string. Because
		/// the method overload returns empty on any exception, a failed GET also triggers the
		/// retry.
		/// </summary>
		public static string GetResponseString(string _Url, bool _GetAndPost)
		{
			string result = "";
			result = GetResponseString(_Url, "GET");
			if(_GetAndPost && result == string.Empty)
				result = GetResponseString(_Url, "POST");
			return result;
		}

		/// <summary>
		/// Request and read each time out after two seconds. Any failure becomes an empty string,
		/// so callers cannot tell an error from an empty body.
		/// </summary>
		public static string GetResponseString(string _Url, string _Method)
		{
			string result = "";
			try 
			{
				HttpWebRequest httpReq = (HttpWebRequest) WebRequest.Create(_Url);
		
				httpReq.Method = _Method;
				httpReq.Timeout = 2000;
				httpReq.ReadWriteTimeout = 2000;
				httpReq.KeepAlive = false;
		
				// The body is decoded as UTF-8, so a plain ASCII reply such as "hi" comes through
				// unchanged.
				StreamReader reponseRecue = new StreamReader(httpReq.GetResponse().GetResponseStream(),Encoding.UTF8);
		
				result = reponseRecue.ReadToEnd();
				
				if (reponseRecue != null) reponseRecue.Close();
				reponseRecue.Dispose();
		
			}
			catch (Exception) 
			{
			}
			finally
			{
			}
			return result;
		}

	}
	
	public class Internet
	{
		public static bool IsConnected()
		{
			bool result = true;

			// The listed references query a vendor endpoint with the product id, version and
			// decrypted serial key, and count as online only on the exact reply hi. Other
			// references count as online if a well-known endpoint can be opened at all.
			if(SoftwareDesc.SoftRef == "122314" || 
			   SoftwareDesc.SoftRef == "122317" ||  
			   SoftwareDesc.SoftRef == "122315" ||  
			   SoftwareDesc.SoftRef == "108142" ||  
			   SoftwareDesc.SoftRef == "120840" ||  
			   SoftwareDesc.SoftRef == "108776" || 
				SoftwareDesc.SoftRef == "122322" ||
				SoftwareDesc.SoftRef == "105382")
			{
				try
				{
					string _Response = Web.GetResponseString("https://www.apps-portal.example/app/api/isconnected-v1.php?softid=" + SoftwareDesc.SoftRef + "&SoftVersion="+ SoftwareDesc.GetLongVersionString()+ "&sk=" + EncryptionLib.CryptoString.UnCrypt(SharewareLib.Data.SerialKey));
					if(_Response == "hi")
						result = true;
					else
						result = false;
				}
				catch(Exception)
				{
					result=false;
				}
			}
			else{
				using(WebClient client = new WebClient())
				{
					try
					{
						using (client.OpenRead("https://google.com/generate_204"))
						{
							result = true;
						}
						
					}
					catch
					{
						result = false;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns null when the name resolves to no addresses, otherwise one string per address in
		/// resolver order.
		/// </summary>
		public static string[] GetIPaddresses(string computername)
		{
			string[] ipstr = null;
			IPAddress[] ip = Dns.Resolve(computername).AddressList;
			if (ip.Length != 0)
			{  ipstr = new string[ip.Length];
				for (int i = 0; i < ip.Length; i++)
					ipstr[i] = ip[i].ToString();
			}
			return ipstr;
		}
	}
	
	public class SoftwareInfos
	{
		/// <summary>
		/// Downloads an XML file into a DataSet, ignoring any DTD and using no resolver, and shows
		/// the FileDate of the first row of the first table. Any error, including a reply with no
		/// table, is shown in a message box, and the response and reader are closed in finally
		/// either way.
		/// </summary>
		public static string GetFileVersion()
		{
			string result = "";

			CookieContainer cookies = new CookieContainer();
			HttpWebResponse response = null;
			StreamReader reader = null;

			try
			{
				Application.DoEvents();
				HttpWebRequest requestDownload = (HttpWebRequest) WebRequest.Create("https://www.downloads-site.example/php/softwareinfos.php?filename=www.vendor-site.example/update/mcaparamae.xml");
				requestDownload.CookieContainer = cookies;
				
				response = (HttpWebResponse) requestDownload.GetResponse();
				reader = new StreamReader(response.GetResponseStream(),Encoding.UTF8);
				
				Application.DoEvents();

				DataSet resultDS = new DataSet();
				resultDS.ReadXml(XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));

				if(resultDS.Tables[0].Rows.Count > 0)
				{
					MessageBox.Show(resultDS.Tables[0].Rows[0]["FileDate"].ToString());
				}

				for (int i = 0; i< resultDS.Tables[0].Rows.Count; i++)
				{
					Application.DoEvents();
				}

				resultDS.Dispose();
			}
			catch (Exception Err)
			{
				MessageBox.Show(Err.Message);
			}
			finally
			{
				if(response != null)
					response.Close();
				if(reader != null)
					reader.Close();
			}
			
			return result;
		}

	}
}
