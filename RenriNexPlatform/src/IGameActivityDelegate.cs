using Android.App;

namespace RenriNex.Platform
{
       /// <summary>
       /// A service that follows the main activity's lifecycle (ads, analytics); the activity hands
       /// each of these events to it.
       /// </summary>
       public interface IGameActivityDelegate
       {
              void OnCreate(Activity activity);

              void OnStart(Activity activity);

              void OnResume(Activity activity);

              void OnPause(Activity activity);

              void OnStop(Activity activity);

              void OnDestroy(Activity activity);
       }
}
