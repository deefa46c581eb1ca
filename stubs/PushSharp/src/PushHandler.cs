// Stands in for PushSharp's Android client (PushSharp.Client): PushHandlerServiceBase and PushHandlerBroadcastReceiverBase, the Google Cloud Messaging receiver and service pair.

using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace PushSharp.Client
{
    /// <summary>
    /// The app's push service: hears its registration, unregistration, messages and errors from
    /// Google Cloud Messaging, which arrive as broadcasts (REGISTRATION with the extras
    /// "registration_id", "unregistered" or "error"; RECEIVE with the message in the extras).
    /// </summary>
    public abstract class PushHandlerServiceBase : Service
    {
        protected PushHandlerServiceBase(params string[] senderIds)
        {
            SenderIds = senderIds;
        }

        public string[] SenderIds { get; private set; }

        protected abstract void OnRegistered(Context context, string registrationId);

        protected abstract void OnUnRegistered(Context context, string registrationId);

        protected abstract void OnMessage(Context context, Intent intent);

        /// <summary>
        /// A recoverable error; true asks for a retry.
        /// </summary>
        protected virtual bool OnRecoverableError(Context context, string errorId)
        {
            return true;
        }

        protected abstract void OnError(Context context, string errorId);

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        /// <summary>
        /// Hands one GCM intent to the callback it is for.
        /// </summary>
        internal void HandleIntent(Context context, Intent intent)
        {
            switch (intent.Action)
            {
                case PushIntents.Registration:
                    var error = intent.GetStringExtra("error");
                    var unregistered = intent.GetStringExtra("unregistered");
                    var registrationId = intent.GetStringExtra("registration_id");
                    if (error != null)
                    {
                        if (error == "SERVICE_NOT_AVAILABLE")
                        {
                            OnRecoverableError(context, error);
                        }
                        else
                        {
                            OnError(context, error);
                        }
                    }
                    else if (unregistered != null)
                    {
                        OnUnRegistered(context, unregistered);
                    }
                    else if (registrationId != null)
                    {
                        OnRegistered(context, registrationId);
                    }
                    break;
                case PushIntents.Receive:
                    OnMessage(context, intent);
                    break;
            }
        }
    }

    internal static class PushIntents
    {
        public const string Registration = "com.google.android.c2dm.intent.REGISTRATION";
        public const string Receive = "com.google.android.c2dm.intent.RECEIVE";
        public const string Retry = "com.google.android.gcm.intent.RETRY";
    }

    /// <summary>
    /// The receiver of GCM broadcasts: each goes to a new instance of the app's push service.
    /// </summary>
    public abstract class PushHandlerBroadcastReceiverBase<TService> : BroadcastReceiver
        where TService : PushHandlerServiceBase, new()
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var service = new TService();
            service.HandleIntent(context, intent);
        }
    }
}
