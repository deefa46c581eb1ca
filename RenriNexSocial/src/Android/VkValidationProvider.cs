using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Xamarin.Auth;
using RenriNex.Social.VkApi;

namespace RenriNex.Social.Android
{
	/// <summary>
	/// VK log-in on Android: VK's OAuth page shown by Xamarin.Social; the token data it hands back
	/// is the account.
	/// </summary>
	public class VkValidationProvider : IVkValidationProvider
	{
		readonly Activity _activity;

		public VkValidationProvider(Activity activity)
		{
			_activity = activity;
		}

		/// <summary>
		/// Null when the user closes the page without signing in.
		/// </summary>
		public Task<VkAccount> Login(string clientId, string scope)
		{
			var result = new TaskCompletionSource<VkAccount>();
			var service = new Xamarin.Social.Services.VkService { ClientId = clientId, Scope = scope };
			_activity.RunOnUiThread(() =>
			{
				Intent authUI = service.GetAuthenticateUI(_activity, account => result.TrySetResult(ToVkAccount(service, account)));
				_activity.StartActivity(authUI);
			});
			return result.Task;
		}

		/// <summary>
		/// The token is all the app keeps; the caller has dropped it already.
		/// </summary>
		public Task Logout()
		{
			return Task.CompletedTask;
		}

		/// <summary>
		/// Shows VK's validation page in the browser. The app does not see the page's answer, so
		/// the call counts as not validated and is not repeated.
		/// </summary>
		public Task<bool> Validate(string redirectUri)
		{
			_activity.RunOnUiThread(() => _activity.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(redirectUri))));
			return Task.FromResult(false);
		}

		static VkAccount ToVkAccount(Xamarin.Social.Services.VkService service, Account account)
		{
			if (account == null)
				return null;

			string token, expires;
			account.Properties.TryGetValue("access_token", out token);
			account.Properties.TryGetValue("expires_in", out expires);
			return new VkAccount
			{
				Token = token,
				Expires = expires,
				UserId = service.GetUsername(account.Properties)
			};
		}
	}
}
