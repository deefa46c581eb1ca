/*
 * Runs a one-shot callback after a delay. Start arms it, and each Update subtracts dt. The first
 * Update after the time falls below zero invokes the callback with its argument and disarms the
 * timer.
 */
using System;

namespace RenriNex.Engine
{
	public class UpdateTimer
	{
		private Action<object> _onTime;
		private float _time;
		private object _args;

		public UpdateTimer()
		{
			_time = -1f;
		}

		private void Terminate()
		{
			_args = null;
			_onTime = null;

			_time = -1f;
		}

		public void Start(float duration, Action<object> onTime, object args = null)
		{
			_onTime = onTime;
			_time = duration;
			_args = args;
		}


		public void Update(float dt)
		{
			if (_onTime == null)
			{
				return;
			}

			if (_time < 0f)
			{
				_onTime?.Invoke(_args);
				Terminate();
				return;
			}

			_time -= dt;
		}
	}
}
