/*
 * A no-op implementation of IGameActivityDelegate that is used as a placeholder delegate.
 */
using Android.App;
using RenriNex.Platform;
using Object = Java.Lang.Object;

namespace WelveVo
{
	public class DummyActivityDelegate : IGameActivityDelegate
	{
		#region IGameActivityDelegate implementation

		/// <summary>
		/// Always returns false, so the back press is reported as not handled.
		/// </summary>
		public bool OnBackPressed(Activity activity)
		{
			return false;
		}

		public void OnCreate(Activity activity)
		{
		}

		public void OnDestroy(Activity activity)
		{
		}

		public void OnPause(Activity activity)
		{
		}

		public void OnResume(Activity activity)
		{
		}

		public void OnStart(Activity activity)
		{
		}

		public void OnStop(Activity activity)
		{
		}

		#endregion
	}
}
