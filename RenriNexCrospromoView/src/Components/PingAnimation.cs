/*
 * Drives the entity's Transform.TargetScale from a looping TimeLine of timed actions. The default
 * loop lasts 3 seconds and gives a double pulse at its end: the target goes to 1.2 at 2.5s, back
 * to 1 at 2.7s, then 1.2 at 2.9s and 1 at 3s, and Transform then eases the real scale toward it.
 */
using System;

namespace RenriNex.CrospromoView.Components;

public class PingAnimation : Component
{
	private readonly TimeLine _timeLine;

	public PingAnimation()
	{
		_timeLine = new TimeLine([new TimeLineAction(2.5f, Key0), new TimeLineAction(2.7f, Key1), new TimeLineAction(2.9f, Key0), new TimeLineAction(3, Key1)], 3, 0);
	}

	public PingAnimation(TimeLineAction[] keys, float duration, float offset)
	{
		_timeLine = new TimeLine(keys, duration, offset);
	}

	private void Key0(PingAnimation sender, TimeLineAction action)
	{
		Entity.Component<Transform>().TargetScale = 1.2f;
	}

	private void Key1(PingAnimation sender, TimeLineAction action)
	{
		Entity.Component<Transform>().TargetScale = 1;
	}

	public override void Update(CrossPromoUpdateArgs e)
	{
		_timeLine.Update(this, e.DTime);
	}
}

public class TimeLineAction
{
	public readonly float Time;
	private readonly Action<PingAnimation, TimeLineAction> _action;

	public TimeLineAction(float time, Action<PingAnimation, TimeLineAction> action)
	{
		Time = time;
		_action = action;
	}

	public void Invoke(PingAnimation sender)
	{
		_action?.Invoke(sender, this);
	}
}

/// <summary>
/// Fires actions in array order once the elapsed time reaches each one's Time, so the array must be
/// sorted by time.
/// </summary>
public class TimeLine
{
	private readonly TimeLineAction[] _actions;
	private readonly float Duration;
	private float _actualTime;
	private int _actualIndex;

	public TimeLine(TimeLineAction[] actions, float duration, float timeOffset)
	{
		_actualIndex = 0;
		_actualTime = timeOffset;

		_actions = actions;
		Duration = duration;
		if (timeOffset > 0)
		{
			for (var i = 0; i < _actions.Length; i++)
			{
				if (_actions[i].Time < timeOffset)
				{
					_actualIndex = i;
				}
			}
		}
	}

	public void Update(PingAnimation sender, float time)
	{
		_actualTime += time;
		while (true)
		{
			// Invoked all
			var allInvocation = _actions == null || _actualIndex >= _actions.Length;
			if (allInvocation)
			{
				break;
			}

			var action = _actions[_actualIndex];
			if (_actualTime < action.Time)
			{
				break;
			}

			_actions[_actualIndex].Invoke(sender);
			_actualIndex++;
		}

		// Wrapping runs after firing, so a step from 2.95 to 3.05 with Duration 3 still fires the
		// 3s action, then leaves 0.05 and restarts at index 0.
		while (true)
		{
			var outTime = _actualTime > Duration;
			if (!outTime)
			{
				break;
			}

			_actualTime -= Duration;
			_actualIndex = 0;
		}
	}
}
