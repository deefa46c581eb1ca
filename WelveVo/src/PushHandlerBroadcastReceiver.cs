/*
 * Registers with Android, through attributes, a broadcast receiver for GCM registration, receive
 * and retry intents that carry this package's category and come from a sender holding the GCM send
 * permission. The receiver's base class passes the intents to PushHandlerService.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Android.Runtime;



using Microsoft.Xna.Framework;

using RenriNex;
using RenriNex.Social.Android;
using RenriNex.Platform.PushNotifications;
using WelveVo.Properties;

namespace WelveVo
{
    /// <summary>
    /// Принимает данные регистрации от сервиса регистрации устройств GCM, передает их скрипту сервере
    /// </summary>
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new[] { GameConfiguration.PackageName })]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new[] { GameConfiguration.PackageName })]
    [IntentFilter(new[] { "com.google.android.gcm.intent.RETRY" }, Categories = new[] { GameConfiguration.PackageName })]
    public class PushHandlerBroadcastReceiver : PushSharp.Client.PushHandlerBroadcastReceiverBase<PushHandlerService>
    {
        // Built once, when the class is first used, from GameConfiguration.PushApplicationId, and
        // passed to Init.
        public static string[] SenderIds = new[] { GameConfiguration.PushApplicationId };
        public static string Tag = "HodKonem-GCM";

        // Each time a receiver is created, this calls Init again and then rewrites the service's
        // four backend fields from GameConfiguration. Every instance writes the same values, so
        // making more than one does no harm.
        public PushHandlerBroadcastReceiver()
        {
            PushHandlerService.Init(PushHandlerBroadcastReceiver.SenderIds, PushHandlerBroadcastReceiver.Tag, Resource.Drawable.Icon, typeof(GameActivity));

            PushHandlerService.BackendApplicationName = GameConfiguration.BackendApplicationName;
            PushHandlerService.BackendApplicationKey = GameConfiguration.BackendApplicationKey;
            PushHandlerService.BackendApplicationServer = GameConfiguration.BackendApplicationServer;
            PushHandlerService.BackendApplicationProtocol = GameConfiguration.BackendApplicationProtocol;
        }
    }
}
