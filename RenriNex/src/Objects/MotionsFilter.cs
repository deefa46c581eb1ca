/*
 * Decides whether a control is locked from its tags and the current mode. In Locked mode every
 * control is locked except those carrying an unlocked tag. In Unlocked mode every control is free
 * except those carrying a locked tag, and None locks nothing. Both tag sets persist across mode
 * changes, and Clear empties them and returns to None.
 */
using System;
using System.Collections.Generic;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects
{
	public class MotionsFilter
	{
		private MotionsFilterMode _mode;


		/// <summary>
		/// Used as sets: each key and its value are the same tag.
		/// </summary>
		private Dictionary<string, string> _unlockedTags = new Dictionary<string, string>();

		private Dictionary<string, string> _lockedTags = new Dictionary<string, string>();

		public bool IsControlLocked(VisualControl control)
		{
			switch (_mode)
			{
				case MotionsFilterMode.None:
					return false;
				case MotionsFilterMode.Locked:
					// Example: a control tagged {"a","b"} with "b" unlocked is not locked.
					foreach (var tag in control.Tags)
					{
						if (this._unlockedTags.ContainsKey(tag))
							return false;
					}
					// In this mode a control with no tags stays locked.
					return true;
				case MotionsFilterMode.Unlocked:
					foreach (var tag in control.Tags)
					{
						if (this._lockedTags.ContainsKey(tag))
							return true;
					}
					// In this mode a control with no tags is never locked.
					return false;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public void SetMode(MotionsFilterMode mode)
		{
			_mode = mode;
		}

		public void AddTag(MotionsFilterMode mode, string tag)
		{
			switch (mode)
			{
				case MotionsFilterMode.Locked:
					// A duplicate tag is ignored, since Dictionary.Add would throw on it.
					if (_lockedTags.ContainsKey(tag))
						break;
					_lockedTags.Add(tag, tag);
					break;
				case MotionsFilterMode.Unlocked:
					if (_unlockedTags.ContainsKey(tag))
						break;
					_unlockedTags.Add(tag, tag);
					break;
				// None has no tag set, so adding in this mode does nothing.
				case MotionsFilterMode.None:
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(mode), mode, null);
			}
		}

		public void RemoveTag(MotionsFilterMode mode, string tag)
		{
			switch (mode)
			{
				case MotionsFilterMode.Locked:
					_lockedTags.Remove(tag);
					break;
				case MotionsFilterMode.Unlocked:
					_unlockedTags.Remove(tag);
					break;
				case MotionsFilterMode.None:
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(mode), mode, null);
			}
		}

		public void Clear()
		{
			_unlockedTags.Clear();
			_lockedTags.Clear();
			_mode = MotionsFilterMode.None;
		}
	}
}
