using System;
using System.Threading.Tasks;

using Android.App;

using PushSharp.Client;

using Android.Content;
using Android.OS;
using Android.Util;
using Android.Preferences;

namespace RenriNex.Platform.PushNotifications
{
    [Service]
	public class PushHandlerService : PushHandlerServiceBase
	{
        private static string[] _senderIds;
        private static Type _activityType;
        private static string _tag;
        private static int _iconId;

        /// <summary>
        /// The base constructor receives _senderIds here, so Init must run before Android creates
        /// this service, or it gets null.
        /// </summary>
        public PushHandlerService() : base(_senderIds)
        {

        }

        /// <summary>
        /// The backend the receiver names. The service sets it up itself when the game has not yet
        /// made a backend client; that needs the platform start to have run (the device key comes
        /// from PlatformFacade.Factory). As with a package, the address comes from Settings, not
        /// from the server and protocol given here.
        /// </summary>
        public static string BackendApplicationName { get; set; }

        public static string BackendApplicationKey { get; set; }

        public static string BackendApplicationServer { get; set; }

        public static string BackendApplicationProtocol { get; set; }

        public Obnorix.Mobile.Backend.Games.Client.MobileObnorixServicesClient BackendClient
        {
            get
            {
                if (PlatformFacade.BackendClient == null)
                {
                    RenriNex.Backend.BackendInitializer.Initialize(new RenriNex.Objects.Models.Options.PackageBackendOptions
                    {
                        BackendApplicationName = BackendApplicationName,
                        BackendApplicationKey = BackendApplicationKey,
                        BackendApplicationServer = BackendApplicationServer,
                        BackendApplicationProtocol = BackendApplicationProtocol
                    });
                }

                return PlatformFacade.BackendClient as Obnorix.Mobile.Backend.Games.Client.MobileObnorixServicesClient;
            }
        }

        /// <summary>
        /// Sets the static values every instance uses, so it must be called before any registration
        /// or message arrives.
        /// </summary>
        public static void Init(string[] senderIds, string tag, int iconId, Type activityType)
        {
            _senderIds = senderIds;
            _activityType = activityType;
            _tag = tag;
            _iconId = iconId;
        }
		
        public async Task<bool> Subscribe(string token)
		{
            return await BackendClient.DoWithForceLogin((t) =>
            {
                return t.TrySubscribeToPushNotification(token);
            });
        }
		
		public async Task<bool> UnSubscribe(string token)
		{
            return await BackendClient.DoWithForceLogin((t) =>
            {
                return t.TryUnsubscribeToPushNotification(token);
            });
		}

		/// <summary>
		/// Nothing awaits an async void override, so exceptions are caught here rather than left to
		/// escape.
		/// </summary>
		protected override async void OnRegistered(Context context, string registrationId)
		{  
			Log.Verbose(_tag, "GCM Registered: " + registrationId);
			
			if (!string.IsNullOrEmpty(registrationId))
			{
				try
				{
					await SendRegistrationToServer(registrationId);
				}
				catch (Exception ex)
				{
					RenriNex.Utilities.Log.Instance.Exception(ex);
				}
			}
		}
		private async Task SendRegistrationToServer(string token)
		{
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            string oldToken = prefs.GetString("PushToken", null);

            // An unchanged token skips the backend entirely, so a repeat registration costs no
            // network calls.
            if(oldToken != token)
            {
                if (!string.IsNullOrEmpty(oldToken))
                    await UnSubscribe(oldToken);

                if (!await Subscribe(token))
                    return;

                // The token is saved only after Subscribe succeeds, so a failed
                // call leaves the old value and the next registration tries again.
                prefs.Edit().PutString("PushToken", token).Apply();
            }


        }

		protected override async void OnUnRegistered(Context context, string registrationId)
		{
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            Log.Verbose(_tag, "GCM Unregistered: " + registrationId);

			try
			{
                await UnSubscribe(registrationId);
			}
			catch (Exception ex)
			{
				RenriNex.Utilities.Log.Instance.Exception(ex);
			}

            // Cleared even when UnSubscribe failed, so the next registration subscribes afresh
            // without unsubscribing this token.
            prefs.Edit().PutString("PushToken", string.Empty).Apply();
        }
		
        protected override void OnMessage(Context context, Intent intent)
        {
            Log.Info(_tag, "GCM Message Received!");

            var body = string.Empty;
            var subj = string.Empty;

            if (intent != null && intent.Extras != null)
            {
                if (intent.Extras.ContainsKey("subject")) subj = intent.Extras.Get("subject").ToString();
                if (intent.Extras.ContainsKey("body")) body = intent.Extras.Get("body").ToString();
            }

            // A message missing either field shows nothing.
            if (!string.IsNullOrEmpty(subj) && !string.IsNullOrEmpty(body))
                CreateNotification(subj, body);
        }

        protected override bool OnRecoverableError(Context context, string errorId)
        {
            Log.Warn(_tag, "Recoverable Error: " + errorId);

            return base.OnRecoverableError(context, errorId);
        }

        protected override void OnError(Context context, string errorId)
        {
            Log.Error(_tag, "GCM Error: " + errorId);
        }
		
		/// <summary>
		/// A fixed notification id of 1 means each new message replaces the previous notification
		/// instead of stacking.
		/// </summary>
		void CreateNotification(string title, string desc)
        {
            //Get the notification manager
            var notificationManager = GetSystemService(Context.NotificationService) as NotificationManager;
			
			//Create an intent to show UI
            var uiIntent = new Intent(this, _activityType);
			
			//Create the notification
			var notification = new Notification(_iconId == 0 ? Android.Resource.Drawable.SymDefAppIcon : _iconId, title);
			
			//Auto cancel will remove the notification once the user touches it
			notification.Flags = NotificationFlags.AutoCancel;
			
			//Set the notification info
			//we use the pending intent, passing our ui intent over which will get called
			//when the notification is tapped.
            notification.SetLatestEventInfo(this, title, desc, PendingIntent.GetActivity(this, 0, uiIntent, 0));
			
			//Show the notification
            notificationManager.Notify(1, notification);
        }
    }
}
