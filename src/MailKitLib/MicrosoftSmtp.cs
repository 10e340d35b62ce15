// MailKitLib.MicrosoftSmtp: recognises a Microsoft (Outlook / Office 365) SMTP account and gets
// its OAuth2 token through Microsoft.Identity.Client, which MailKit then uses instead of the
// password.
namespace MailKitLib
{
	using System;
	using System.Linq;
	using System.Threading.Tasks;
	using Microsoft.Identity.Client;

	public class MicrosoftSmtp
	{
		/// <summary>
		/// Hosts are compared after trimming and lower-casing, so " SMTP.Office365.com " matches.
		/// </summary>
		private static readonly string[] Hosts = { "smtp.office365.com", "smtp-mail.outlook.com", "smtp.live.com" };
		private static readonly string[] Scopes = { "https://outlook.office.com/SMTP.Send" };
		/// <summary>
		/// Built on the first token request and kept for the process, so later calls share its
		/// token cache and accounts; the client id of later calls is not read again.
		/// </summary>
		private static IPublicClientApplication App;

		//------------------------------------------------------------------------------------
		public static bool isMicrosoftSmtp(string _Host, string _UserName)
		{
			// A null host becomes empty and matches no entry.
			return Hosts.Contains((_Host ?? "").Trim().ToLower());
		}
		//------------------------------------------------------------------------------------
		public static async Task<AuthenticationResult> GetPublicClientOAuth2CredentialsAsync(string _UserName, string _ClientId)
		{
			if (App == null)
			{
				App = PublicClientApplicationBuilder.Create(_ClientId)
					.WithAuthority(AadAuthorityAudience.AzureAdAndPersonalMicrosoftAccount)
					.WithRedirectUri("http://localhost")
					.Build();
			}
			var Accounts = await App.GetAccountsAsync();
			// Looks up the cached account with the same user name, ignoring case; it is null when
			// none is cached.
			var Account = Accounts.FirstOrDefault(a => string.Equals(a.Username, _UserName, StringComparison.OrdinalIgnoreCase));
			try
			{
				return await App.AcquireTokenSilent(Scopes, Account).ExecuteAsync();
			}
			catch (MsalUiRequiredException)
			{
				// When no cached token can be used silently, the user signs in interactively with
				// the user name prefilled.
				return await App.AcquireTokenInteractive(Scopes).WithLoginHint(_UserName).ExecuteAsync();
			}
		}
		//------------------------------------------------------------------------------------
		public static void clearCache()
		{
			// Before the first token request there is no cache to clear.
			if (App == null) return;
			foreach (var Account in App.GetAccountsAsync().Result.ToList())
				App.RemoveAsync(Account).Wait();
		}
	}
}
