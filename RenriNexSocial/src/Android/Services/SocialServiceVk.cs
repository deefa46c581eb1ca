/*
 * Posts text, an image and a link to VK from an Android app, signing in first when no stored
 * account exists. Accounts are kept serialized in the default shared preferences under AccountKey.
 * Sign-in uses the native VK client when VkSdk reports it can authorize, otherwise a web view, and
 * the result is saved back. The native path registers ActivityResult on the host activity and
 * waits on an unstarted task that ActivityResult starts. PostAsync retries once with a fresh
 * sign-in after an authorization or permission error.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using RenriNex.Platform.Billing;
using Xamarin.Auth;
using Xamarin.Social;
using Xamarin.Social.Services;

namespace RenriNex.Social.Android.Services
{
	public partial class SocialServiceVk: ISocialService
	{
		//==================================================================================================
		#region Fields

		public const string AccountKey = "vk_account";

		/// <summary>
		/// Marks the VK authorize result among the host activity's results; ActivityResult ignores
		/// every other request code.
		/// </summary>
		const int VkAuthorizeRequestCode = 61992;

		readonly Activity _activity;
		readonly IApplicationActivity _applicationActivity;
		readonly VkService _service;
		Account _account;
		/// <summary>
		/// Created unstarted by AuthenticateNativeClient and started by ActivityResult, so awaiting
		/// it blocks until the native client returns.
		/// </summary>
		Task _authenticateNativeClientAwaiter;

		#endregion
		//==================================================================================================
		#region Constructors

		public SocialServiceVk(Activity activity, ServiceData serviceData)
		{
			_activity = activity;
			// Null when the activity does not implement IApplicationActivity; the native sign-in
			// path needs it to receive ActivityResult.
			_applicationActivity = activity as IApplicationActivity;
			_service = new VkService
			{
				ClientId = serviceData.ClientId,
				Scope = serviceData.Scope,
			};
		}

		void ActivityResult (int requestCode, Result resultCode, Intent result)
		{
		    if (requestCode != VkAuthorizeRequestCode)
		        return;
		    //auth failed
		    if (result == null || resultCode == Result.Canceled)
		    {
		        _account = null;
		    }
		    else if (resultCode == Result.Ok)
		    {
		        var props = new Dictionary<string, string>();

		        // the native client may provide the token data as a query string, which needs to be parsed
		        if (result.HasExtra(VkOpenAuthActivity.VkExtraTokenData))
		        {
		            string tokenData = result.GetStringExtra(VkOpenAuthActivity.VkExtraTokenData);
		            // The query string is split into key/value pairs that become the account
		            // properties.
		            props = VkUtil.ExplodeQueryString(tokenData);
		        }
		            
		        // sometimes, the propertis are a flat list in the extras data
		        else if (result.Extras != null)
		        {
		            props = new Dictionary<string, string>();
		            foreach (var key in result.Extras.KeySet())
		            {
		                // Each extra value is stored through ToString, so all properties end up as
		                // strings.
		                props.Add(key, result.Extras.Get(key).ToString());
		            }
		        }

		        String username;
		        try
		        {
		            // Any exception from reading the username or building the account leaves
		            // _account null, so the waiting sign-in returns null instead of throwing.
		            username = _service.GetUsername(props);
		            _account = new Account(username, props);
		        }
		        catch (Exception)
		        {
		            _account = null;
		        }
		    }
		    // Resumes the awaiter created in AuthenticateNativeClient so the awaiting sign-in
		    // returns _account. This runs for canceled, successful and other result codes, and for a
		    // null result intent, which gives no account.
		    if (_authenticateNativeClientAwaiter != null) _authenticateNativeClientAwaiter.Start();
		}

		#endregion
		//==================================================================================================
		#region Methods

		async Task<Account> GetAccount()
		{
		    // The stored account replaces any in-memory one on each call, so a fresh sign-in
		    // happens only when storage holds none.
		    _account = LoadAccountFromSharedPreferences(_activity);

		    if (_account != null)
		        return _account;

		    return await Authenticate();
		}

		async Task<Account> Authenticate()
		{
		    Account account;
		    if (VkSdk.CanAuthorize(_activity))
		    {
		        account = await AuthenticateNativeClient();
		    }
		    else
		    {
		        account = await AuthenticateWebView();
		    }
		    // A null account removes the stored key, so a failed or cancelled sign-in also clears
		    // any previous account.
		    SaveAccountToSharedPreferences(_activity, account);
		    return account;
		}
		Task<Account> AuthenticateWebView ()
		{
			Account result = null;
			// The task is not started here; onSuccess sets result and then starts it, so awaiting
			// callers get the signed-in account. If onSuccess is never called, the task never
			// completes.
			var taskResult = new Task<Account> (() => result);

			Action<Account> onSuccess = a => {
				result = a;
				taskResult.Start ();
			};

			Intent authUI = this._service.GetAuthenticateUI (_activity, onSuccess);
			this._activity.StartActivity (authUI);
			return taskResult;
		}
        async Task<Account> AuthenticateNativeClient()
        {
            // Must exist before Authorize runs so that ActivityResult finds it and can start it.
            _authenticateNativeClientAwaiter = new Task(()=>{});
            _applicationActivity.ActivityResult = ActivityResult;
            VkSdk.Authorize(_activity, _service.ClientId, _service.Scope, true);
            
            await _authenticateNativeClientAwaiter;
            // Set by ActivityResult before it started the awaited task.
            return _account;
        }

		#endregion
		//==================================================================================================
		#region ISocialService implementation

		public async Task<PostResult> PostAsync(PostItem item)
		{
			var itemToPost = new Item(item.Text);
			// Only ImageData images are attached; other image types are left out of the post.
			if (item.Image != null)
			{
				var imageData = item.Image as ImageData;
				if (imageData != null)
				{
					itemToPost.Images.Add(new Xamarin.Social.ImageData(imageData.Bitmap));
				}
			}
			if (item.Link!=null)
			{
				itemToPost.Links.Add(item.Link);
			}
			// Allows exactly one retry. Only an authorization-failed or permission-denied error
			// triggers a fresh sign-in; any other exception from the first attempt reports
			// Failed.
			bool isTryAuth = false;
			try
			{
				var account = await GetAccount();

				// A null account skips the share and still ends in PostResult.Ok.
				if (account != null)
				{
					await _service.ShareItemAsync(itemToPost, account);
				}
			}
			catch (Exception exception)
			{
				if(exception is VkAuthorizationFailed || exception is VkPermissionDenied)
				{
					isTryAuth = true;
				}
				else
				{
					return PostResult.Failed;
				}
			}

			if(isTryAuth)
			{
				try
				{
					// Signs in again without reading storage, replacing the stored account with
					// the new one.
					var account = await Authenticate();
					if (account != null)
					{
						await _service.ShareItemAsync(itemToPost, account);
					}
				}
				catch (Exception)
				{
					return PostResult.Failed;
				}
			}
			return PostResult.Ok;
		}

		public bool HasToken
		{
			get
			{
				// Only checks that a stored account deserializes, not that VK still accepts its
				// token.
				Account account = LoadAccountFromSharedPreferences (_activity);
				return account != null;
			}
		}

		public void RemoveToken ()
		{
			SaveAccountToSharedPreferences (_activity, null);
		}

		public void SaveAccountToSharedPreferences (Context context, Account account)
		{
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences (context);
			ISharedPreferencesEditor prefsEditor = prefs.Edit ();
			if (account == null) {
				prefsEditor.Remove (AccountKey);
				prefsEditor.Commit ();
				return;
			}
			string data = account.Serialize ();
			prefsEditor.PutString (AccountKey, data);
			prefsEditor.Commit ();
		}

		public Account LoadAccountFromSharedPreferences (Context context)
		{
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences (context);
			// A missing key yields an empty string, which counts as no account.
			string data = prefs.GetString (AccountKey, "");
			if (string.IsNullOrEmpty (data))
				return null;
			try {
				// Stored data that fails to deserialize is treated as no account.
				return Account.Deserialize (data);
			} catch (Exception) {
			}
			return null;
		}
		#endregion
	}
}
