/*
 * Plays a full-screen landscape video and turns a touch on it into opening a link. OnCreate builds
 * the video view, wires the controller and listeners to it, and starts playback. A touch opens the
 * static Url in a viewer and closes the activity, while completion or Back only closes it.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using RenriNex.Platform;

namespace WelveVo
{
	[Activity (Label = "@string/activity_title",
                Icon = "@drawable/icon",
                Theme = "@android:style/Theme.Holo.NoActionBar.Fullscreen",
               ScreenOrientation=ScreenOrientation.SensorLandscape)]                                                                                       
	public class VideoActivity : Activity, View.IOnTouchListener, MediaPlayer.IOnPreparedListener, MediaPlayer.IOnCompletionListener
	{
		private MediaController _mediaController;
		private VideoView       _videoView;

		/// <summary>
		/// Static, so it is shared by every instance and must be set before a touch, because
		/// OnTouch parses it.
		/// </summary>
		public static string Url;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			PlatformFacade.Analitics.Event("ShowBuildInAd");
			_mediaController = new VisibleMediaController(this);
			_videoView = new VideoView(this);

			string uriPath = "android.resource://" + PackageName + "/";
			Android.Net.Uri uri = Android.Net.Uri.Parse(uriPath);
			_videoView.SetVideoURI(uri);
			_videoView.SetMediaController(_mediaController);
			_mediaController.SetMediaPlayer(_videoView);
			_mediaController.SetAnchorView(_videoView);
			_videoView.Start();

			_videoView.SetOnPreparedListener(this);
			_videoView.SetOnCompletionListener(this);
			_videoView.SetOnTouchListener(this);

			RelativeLayout.LayoutParams rlp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			rlp.AddRule(LayoutRules.AlignLeft, 0);
			rlp.AddRule(LayoutRules.CenterInParent, 0);

			SetContentView(_videoView, rlp);
		}

		/// <summary>
		/// Returning true consumes the touch. Finish only schedules closing, so the intent still
		/// starts from this activity.
		/// </summary>
		public bool OnTouch(View v, MotionEvent e)
		{
			Finish();

			Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(VideoActivity.Url));
			StartActivity(intent);

			// Logged only on touch; closing by Back or completion logs nothing.
			PlatformFacade.Analitics.Event("BrowseBuildInAdLink");

			return true;
		}

		protected override void OnPause()
		{
			base.OnPause();
			// Pauses playback whenever the activity loses the foreground.
			_videoView.Pause();
		}

		protected override void OnResume()
		{
			base.OnResume();
			_videoView.Resume();
		}

		public override void OnBackPressed()
		{
			Finish();
		}

		public void OnPrepared(MediaPlayer mp)
		{
			// A timeout of 0 keeps the controls shown until they are hidden explicitly.
			_mediaController.Show(0);
		}

		public void OnCompletion(MediaPlayer mp)
		{
			Finish();
		}
	}
}
