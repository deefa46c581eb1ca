/*
 * Reduces each batch of pointer events to a single tracked pointer unless multi-touch is enabled
 * in settings. The first Down pointer is latched by id and followed through later batches, and the
 * latch is released when that pointer reports Up.
 */
using System;
using RenriNex.Utilities;

namespace RenriNex.Objects
{
	public class MotionFilter
	{
		private MotionInfo _handledMotion;

		public bool MultiTouch => Settings.Default.MultiTouch;

		public static MotionFilter Default = new MotionFilter();


		public MotionInfo FindPointer(MotionInfo prev, MotionInfo[] pointers)
		{
			if (prev == null)
				return null;
			foreach (var motion in pointers)
			{
				if (motion.Id == prev.Id)
					return motion;
			}
			return null;
		}

		public MotionInfo[] FiltMotions(MotionInfo[] pointers)
		{
			if (MultiTouch)
				return pointers;
			if (_handledMotion == null)
			{
				foreach (var motion in pointers)
				{
					if (motion.Type == MotionType.Down)
					{
						_handledMotion = motion;
						break;
					}
				}
			}
			var hm = FindPointer(_handledMotion, pointers);
			if (hm != null)
			{
				_handledMotion = hm;
				if (hm.Type == MotionType.Up)
					_handledMotion = null;
				return new[] {hm};
			}
			// Returns null, not an empty array, when no Down has been latched or the latched id is
			// absent from this batch.
			return null;
		}
	}
}
