/*
 * Pairs a typed callback and its argument with the due time and tag that GameTimer sorts, fires
 * and cancels by; Time and Tag are fixed at construction.
 */
using System;

namespace RenriNex.Engine.GameTime
{
	internal class GameTimerAction<T> : IGameTimerAction
	{
		public readonly Action<TimeSpan,T> Action;
		public readonly T Args;

		public GameTimerAction(TimeSpan time, Action<TimeSpan,T> action, T args, object tag)
		{
			Action = action;
			Args = args;
			Time = time;
			Tag = tag;
		}

		public object Tag
		{
			get;
			private set;
		}

		public TimeSpan Time {
			get;
			private set;
		}

		public void Invoke(TimeSpan correction)
		{
			// A null callback is allowed and makes Invoke do nothing.
			if (Action != null)
			{
				Action(correction, Args);
			}
		}
	}
}
