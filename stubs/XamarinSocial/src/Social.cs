// Stands in for Xamarin.Social: Item, ImageData and the share services (Xamarin.Social.Services.FacebookService and the VK fork's VkService).

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Xamarin.Auth;

namespace Xamarin.Social
{
    /// <summary>
    /// What is shared: text, images and links.
    /// </summary>
    public class Item
    {
        public Item(string text)
        {
            Text = text;
            Images = new List<ImageData>();
            Links = new List<Uri>();
        }

        public string Text { get; set; }

        public List<ImageData> Images { get; private set; }

        public List<Uri> Links { get; private set; }
    }

    public class ImageData
    {
        public ImageData(Bitmap image)
        {
            Image = image;
        }

        public Bitmap Image { get; private set; }
    }

    /// <summary>
    /// A social network to share to, signed in to through its OAuth login screen. There is no user
    /// here to sign in: the login screen, once started, is cancelled (the callback hears null) on
    /// the UI thread's next turn. Sharing needs an account with an access token and is written to
    /// the log.
    /// </summary>
    public abstract class Service
    {
        protected Service(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public string ClientId { get; set; }

        public string Scope { get; set; }

        public Intent GetAuthenticateUI(Activity activity, Action<Account> completedHandler)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(AuthorizeUrl + "?client_id=" + ClientId + "&scope=" + Scope));
            new Handler(Looper.MainLooper).Post(() =>
            {
                Log.Info(Name, "login screen: no user to sign in, cancelled");
                completedHandler(null);
            });
            return intent;
        }

        protected abstract string AuthorizeUrl { get; }

        protected abstract Exception NotAuthorized(string message);

        public Task ShareItemAsync(Item item, Account account)
        {
            string token;
            if (account == null || !account.Properties.TryGetValue("access_token", out token) || string.IsNullOrEmpty(token))
            {
                return Task.FromException(NotAuthorized("no access token"));
            }
            Log.Info(Name, "share for " + account.Username + ": \"" + item.Text + "\", " + item.Images.Count + " image(s), " + item.Links.Count + " link(s)");
            return Task.CompletedTask;
        }
    }
}

namespace Xamarin.Social.Services
{
    public class FacebookService : Service
    {
        public FacebookService()
            : base("Facebook")
        {
        }

        protected override string AuthorizeUrl
        {
            get { return "https://m.facebook.com/dialog/oauth/"; }
        }

        protected override Exception NotAuthorized(string message)
        {
            return new SocialException(message);
        }
    }

    public class SocialException : Exception
    {
        public SocialException(string message)
            : base(message)
        {
        }
    }

    public class VkService : Service
    {
        public VkService()
            : base("VK")
        {
        }

        protected override string AuthorizeUrl
        {
            get { return "https://oauth.vk.com/authorize"; }
        }

        protected override Exception NotAuthorized(string message)
        {
            return new VkAuthorizationFailed(message);
        }

        /// <summary>
        /// The user name of a sign-in's token data: its user_id.
        /// </summary>
        public string GetUsername(IDictionary<string, string> accountProperties)
        {
            string userId;
            if (!accountProperties.TryGetValue("user_id", out userId) || string.IsNullOrEmpty(userId))
            {
                throw new VkAuthorizationFailed("no user_id in the token data");
            }
            return userId;
        }
    }

    public class VkAuthorizationFailed : Exception
    {
        public VkAuthorizationFailed(string message)
            : base(message)
        {
        }
    }

    public class VkPermissionDenied : Exception
    {
        public VkPermissionDenied(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The screen of the VK app that signs in; its result carries the token data.
    /// </summary>
    public static class VkOpenAuthActivity
    {
        public const string VkExtraTokenData = "extra-token-data";
    }

    public static class VkUtil
    {
        /// <summary>
        /// Splits "a=1&amp;b=2" into its decoded pairs.
        /// </summary>
        public static Dictionary<string, string> ExplodeQueryString(string query)
        {
            var result = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(query))
            {
                return result;
            }
            foreach (var pair in query.TrimStart('?', '#').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var equals = pair.IndexOf('=');
                var key = Uri.UnescapeDataString(equals < 0 ? pair : pair.Substring(0, equals));
                result[key] = equals < 0 ? "" : Uri.UnescapeDataString(pair.Substring(equals + 1));
            }
            return result;
        }
    }

    /// <summary>
    /// Sign-in through the VK app. The VK app is not installed here.
    /// </summary>
    public static class VkSdk
    {
        public const int RequestCode = 61992;

        public static bool CanAuthorize(Context context)
        {
            return false;
        }

        /// <summary>
        /// Starts the VK app's sign-in. With no VK app, the result comes back Canceled on the UI
        /// thread's next turn.
        /// </summary>
        public static void Authorize(Activity activity, string appId, string scope, bool revoke)
        {
            activity.StartActivity(new Intent("com.vkontakte.android.action.SDK_AUTH"));
            new Handler(Looper.MainLooper).Post(() => activity.HostActivityResult(RequestCode, Result.Canceled, new Intent()));
        }
    }
}
