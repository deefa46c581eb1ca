/*
 * Runs callbacks at scheduled points of a game clock that advances only through Update, and only
 * after Start. Actions are kept sorted by due time, so each Update takes the due prefix of the
 * list, moves ActualTime forward, invokes those actions with how late they fire, and then removes
 * them. Tags group actions so they can be cancelled together.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine.GameTime
{
	public class GameTimer
	{
		public TimeSpan ActualTime = new TimeSpan(0);


		private bool _enabled;

		private readonly List<IGameTimerAction> _currentActions = new List<IGameTimerAction>();
		private readonly List<IGameTimerAction> _actions = new List<IGameTimerAction>();




		public void Update(float dt)
		{

			// Before Start, Update neither advances ActualTime nor fires anything.
			if (!_enabled) return;


			TimeSpan time = ActualTime + TimeSpan.FromSeconds(dt);
			_currentActions.Clear();
			// ActualTime is set before the callbacks run, so an AddDeltaAction made inside a
			// callback is measured from the new time; actions added during this loop wait for a
			// later Update.
			QueryActions(time, _currentActions);
			ActualTime = time;
			InvokeActions(time, _currentActions);
			RemoveActions(_currentActions);
			_currentActions.Clear();


		}

	
		public void AddTimeAction<T>(TimeSpan time, Action<TimeSpan, T> action, T args, object tag)
		{
			_actions.Add(new GameTimerAction<T>(time, action, args, tag));
			// The sort keeps the early return in QueryActions valid; List.Sort does not keep the
			// insertion order of actions with equal times.
			_actions.Sort(Comparison);
		}

		public void RemoveActions(object tag)
		{

			List<IGameTimerAction> remove = new List<IGameTimerAction>();
			foreach (IGameTimerAction action in _actions)
			{
				// On object, == compares references, so only the very same tag instance matches.
				if (action.Tag == tag)
				{
					remove.Add(action);
				}
			}
			RemoveActions(remove);

		}

		public void AddDeltaAction<T>(TimeSpan time, Action<TimeSpan, T> action, T args, object tag)
		{
			AddTimeAction(this.ActualTime + time, action, args, tag);
		}

		private void InvokeActions(TimeSpan time, List<IGameTimerAction> actions)
		{
			foreach (IGameTimerAction action in actions)
			{
				// The argument is the overshoot: with ActualTime 1.0 s and dt 0.25, an action due
				// at 1.1 s receives 0.15 s.
				action.Invoke(time - action.Time);
			}
		}

		private void RemoveActions(List<IGameTimerAction> actions)
		{
			foreach (IGameTimerAction action in actions)
			{
				_actions.Remove(action);
			}
		}


		private void QueryActions(TimeSpan time, List<IGameTimerAction> result)
		{
			foreach (IGameTimerAction action in _actions)
			{
				// Stops at the first action that is not yet due, relying on the ascending order.
				if (action.Time > time) return;
				result.Add(action);
			}
		}

		private int Comparison(IGameTimerAction t0, IGameTimerAction t1)
		{
			if (t0.Time < t1.Time)
				return -1;
			if (t0.Time > t1.Time)
				return 1;
			return 0;
		}

		public void Start()
		{
			_enabled = true;
		}



	}
}
