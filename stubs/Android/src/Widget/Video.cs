// Stands in for the Android API: android.widget.VideoView and MediaController, android.media.MediaPlayer's listeners (Xamarin.Android's Android.Widget, Android.Media).

using System;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Media
{
    public class MediaPlayer : Java.Lang.Object
    {
        public interface IOnPreparedListener
        {
            void OnPrepared(MediaPlayer mp);
        }

        public interface IOnCompletionListener
        {
            void OnCompletion(MediaPlayer mp);
        }
    }
}

namespace Android.Widget
{
    /// <summary>
    /// Plays a video. The stand-in has no video decoder: a started video is prepared and ends at
    /// once, both heard by the listeners on the UI thread's next turn.
    /// </summary>
    public class VideoView : View, MediaController.IMediaPlayerControl
    {
        private MediaPlayer.IOnPreparedListener _onPrepared;
        private MediaPlayer.IOnCompletionListener _onCompletion;

        public VideoView(Context context)
            : base(context)
        {
        }

        public Net.Uri VideoUri { get; private set; }

        public MediaController MediaController { get; private set; }

        public bool IsPlaying { get; private set; }

        public void SetVideoURI(Net.Uri uri)
        {
            VideoUri = uri;
        }

        public void SetMediaController(MediaController controller)
        {
            MediaController = controller;
        }

        public void SetOnPreparedListener(MediaPlayer.IOnPreparedListener l)
        {
            _onPrepared = l;
        }

        public void SetOnCompletionListener(MediaPlayer.IOnCompletionListener l)
        {
            _onCompletion = l;
        }

        public void Start()
        {
            IsPlaying = true;
            Util.Log.Info("VideoView", "play " + VideoUri);
            new Handler(Looper.MainLooper).Post(() =>
            {
                var player = new MediaPlayer();
                if (_onPrepared != null)
                {
                    _onPrepared.OnPrepared(player);
                }
                IsPlaying = false;
                if (_onCompletion != null)
                {
                    _onCompletion.OnCompletion(player);
                }
            });
        }

        public void Pause()
        {
            IsPlaying = false;
        }

        /// <summary>
        /// Does nothing here, while Android's VideoView reopens the video on resume.
        /// </summary>
        public void Resume()
        {
        }
    }

    /// <summary>
    /// The play controls shown over a video.
    /// </summary>
    public class MediaController : FrameLayout
    {
        /// <summary>
        /// Empty in this stub, while Android's interface declares the player calls the controller
        /// makes, such as start, pause, duration and position.
        /// </summary>
        public interface IMediaPlayerControl
        {
        }

        public MediaController(Context context)
            : base(context)
        {
        }

        protected MediaController(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public IMediaPlayerControl MediaPlayer { get; private set; }

        public View AnchorView { get; private set; }

        public bool IsShowing { get; private set; }

        public virtual void Show()
        {
            Show(3000);
        }

        /// <summary>
        /// Shows the controls; a timeout of 0 keeps them until Hide.
        /// </summary>
        public virtual void Show(int timeout)
        {
            // The timeout is ignored here, so the controls stay shown until Hide, while Android
            // hides them once the timeout passes unless it is 0.
            IsShowing = true;
        }

        public virtual void Hide()
        {
            IsShowing = false;
        }

        public virtual void SetMediaPlayer(IMediaPlayerControl player)
        {
            MediaPlayer = player;
        }

        public virtual void SetAnchorView(View view)
        {
            AnchorView = view;
        }
    }
}
