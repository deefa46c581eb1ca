/*
 * Shares text, an optional link and an optional image through a Facebook service, keeping the
 * signed-in account as serialized JSON in the app's default shared preferences. PostAsync builds
 * the share item, then GetAccount returns the stored account or, when none is stored, Authenticate
 * launches the sign-in activity. Authenticate returns a task that completes only after the sign-in
 * completion handler runs. The handler stores a non-null account, which HasToken later reads, and
 * RemoveToken deletes that entry. If the first share attempt throws, one fresh sign-in and a
 * second share follow.
 */
using Android.App;
using Android.Content;
using Android.Preferences;
using RenriNex.Social;
using RenriNex.Social.Android;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Auth;
using Xamarin.Social;
using Xamarin.Social.Services;

namespace RenriNex.Social.Android.Services
{   
	public partial class SocialServiceFacebook : ISocialService
	{
		public const string AccountKey = "fb_account";

		readonly Activity _activity;
		FacebookService _service;

		public SocialServiceFacebook(Activity activity, ServiceData serviceData)
		{
			_activity = activity;

			_service = new FacebookService () {
				ClientId = serviceData.ClientId,
				Scope = serviceData.Scope,
			};
		}

		async Task<Account> GetAccount ()
		{
			var account = LoadAccountFromSharedPreferences(_activity);
			if (account != null) {
				return account;
			}

			// Non authorised so open an Authentication UI and wait for a result
			return await Authenticate();
		}

		Task<Account> Authenticate()
		{
			// The task is created unstarted, so awaiting it waits until the handler calls Start;
			// its delegate reads authAccount only then and returns the account the handler
			// recorded, or null.
			Account authAccount = null;
			Task<Account> taskResult = new Task<Account>(delegate {
				return authAccount;
			});

			Action<Account> completedHanlder = delegate(Account a) {
				authAccount = a;
				if (a != null) {
					SaveAccountToSharedPreferences (_activity, a);
				}

				// Start must follow the assignment above, otherwise the task could run early and
				// return null instead of the new account.
				taskResult.Start();
			};

			var intent = _service.GetAuthenticateUI (_activity, completedHanlder);
			// The completion handler saves the returned account, so HasToken turns true after
			// signing in through this path.
			_activity.StartActivity (intent);

			return taskResult;
		}

		public async Task<PostResult> PostAsync(PostItem item)
		{
			// Create an Item to share which will consist of a link and an image.
			var shareItem = new Item (item.Text);
			if (item.Image != null) {
				var imageData = item.Image as ImageData;
				if (imageData != null)
				{
					// Only images of this project's ImageData type are attached; any other image
					// type is skipped silently.
					shareItem.Images.Add(new Xamarin.Social.ImageData(imageData.Bitmap));
				}
			}
			if (item.Link != null) {
				shareItem.Links.Add (item.Link);
			}

            // Any exception from loading the account or sharing sends control to one retry with a
            // fresh sign-in; only an exception in that retry gives Failed.
            bool fail = false;
            try
            {
			    var account = await GetAccount();

			    // Share the Item using the user's account.
			    if (account != null) {
				    await _service.ShareItemAsync (shareItem, account);
			    } 
            }
            catch (Exception ex)
            {
                fail = true;
            }

            if (fail)
            {
                try
                {
                    var account = await Authenticate();

                    // Share the Item using the user's account.
                    if (account != null)
                    {
                        await _service.ShareItemAsync(shareItem, account);
                    }
                }
                catch (Exception)
                {
                    return PostResult.Failed;
                }
            }

            return PostResult.Ok;
		}

		// -------------------------------------------
		// token stuff

		public bool HasToken {
			get {
				var account = LoadAccountFromSharedPreferences (_activity);
				if (account == null) {
					return false;
				} else {
					return true;
				}
			}
		}

		public void RemoveToken ()
		{
	        SaveAccountToSharedPreferences(_activity, null);
		}

		// sharedpreferences

	    public void SaveAccountToSharedPreferences (Context context, Account account)
	    {
	        var prefs = PreferenceManager.GetDefaultSharedPreferences(context);
	        var prefsEditor = prefs.Edit();
	        
	        // Passing null removes the key, which is how RemoveToken clears the token.
	        if (account == null) {
	        	prefsEditor.Remove (AccountKey);
	            
	        } else {
	        
	            var accountJson = account.Serialize ();
	            prefsEditor.PutString (AccountKey, accountJson);
	        }
	        
	        // Commit writes synchronously, so a later load sees the change.
	        prefsEditor.Commit ();
	    }

	    public Account LoadAccountFromSharedPreferences (Context context)
	    {
	        var prefs = PreferenceManager.GetDefaultSharedPreferences(context);
	        // A missing key yields the empty default, and unreadable JSON below yields null too,
	        // so both count as no token.
	        string accountJson = prefs.GetString (AccountKey, "");
	        
	        if (string.IsNullOrEmpty (accountJson)) {
	            return null;
	        }
	        
	        try {
	            return Account.Deserialize (accountJson);
	        } catch (Exception) {
	            return null;
	        }
	    }
	}
}
