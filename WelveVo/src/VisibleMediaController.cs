/*
 * Media controller that stays on screen, and lets the Back key close the VideoActivity it belongs
 * to.
 */
using System;
using Android.Runtime;
using Android.Widget;
using Android.Views;

namespace WelveVo
{
	public class VisibleMediaController : MediaController
	{
		private VideoActivity _activity;

		protected VisibleMediaController(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public VisibleMediaController(VideoActivity context)
			: base(context)
		{
			_activity = context;
		}

		public override void Show()
		{
			// A timeout of 0 keeps the controller shown indefinitely, and the empty Hide stops it
			// from being dismissed.
			base.Show(0);
		}

		public override void Show(int timeout)
		{
			base.Show(0);
		}

		public override void Hide()
		{
		}

		/// <summary>
		/// Back finishes the activity first, and the event is still passed on to the base class.
		/// </summary>
		public override bool DispatchKeyEvent(KeyEvent e)
		{
			if (e.KeyCode == Keycode.Back)
			{
				_activity.Finish();
			}
			return base.DispatchKeyEvent(e);
		}
	}
}
