/*
 * Forwards each Android activity lifecycle callback to every delegate in
 * ApplicationConfig.Delegates, in array order, so the configured delegates see the same sequence
 * of events the activity receives.
 */
using Android.App;
using RenriNex.Platform;

namespace WelveVo
{
	public class ActivityDelegate : IGameActivityDelegate
	{
		/// <summary>
		/// Read again on every callback rather than cached, so each callback uses whatever array
		/// ApplicationConfig holds at that moment.
		/// </summary>
		IGameActivityDelegate[] Delegates { get { return ApplicationConfig.Delegates; } }

		/// <summary>
		/// Field initializers run at construction, so each instance builds its own ad and analytics
		/// delegates through the static factories.
		/// </summary>
		readonly IGameActivityDelegate _adDelegate = global::WelveVo.Ad.GetDelegate();
		readonly IGameActivityDelegate _analyticsDelegate = global::WelveVo.Analytics.GetDelegate();

		public void OnCreate(Activity activity)
		{
			foreach (var del in Delegates)
				del.OnCreate(activity);
		}

		public void OnPause(Activity activity)
		{
			foreach (var del in Delegates)
				del.OnPause(activity);
		}

		public void OnResume(Activity activity)
		{
			foreach (var del in Delegates)
				del.OnResume(activity);
		}

		public void OnDestroy(Activity activity)
		{
			foreach (var del in Delegates)
				del.OnDestroy(activity);
		}

		public void OnStop(Activity activity)
		{
			foreach (var del in Delegates)
				del.OnStop(activity);
		}

		public void OnStart(Activity activity)
		{
			foreach (var del in Delegates)
				del.OnStart(activity);
		}
	}
}
