/*
 * One-shot delay: StartTimer registers the timer for scene updates, and Update sums the frame
 * deltas. Once the total exceeds the period, Update calls the action, unregisters the timer and
 * clears Waiting.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components.Animations;
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;

namespace StandartBehaviors.Strongmen.Common
{
    public class Timer : BasicObject
	{
		private float _time;
		private readonly float _period;
		private readonly EventHandler _action;
	    private readonly BasicScene _scene;
			
		public static Timer StartTimer(BasicScene scene, EventHandler action, float period)
		{
            var timer = new Timer(scene, action, period);
            
            scene.AddUpdateObject(timer);

			return timer;
		}

		public bool Waiting = true;

		Timer(BasicScene scene, EventHandler action, float period)
		{
		    _action = action;
		    _period = period;
            _scene = scene;
		}

		public override DataPackage Package
		{
			get { return null; }
		}

		public override void Update(float timeDelta)
		{
			_time += timeDelta;

			// The check is strictly greater: with period 1 and deltas of 0.5, the sum reaches 1.0
			// without firing and fires at 1.5.
			if (!(_time > _period)) return;
			if (_action != null)
				_action(this, EventArgs.Empty);

            _scene.RemoveUpdateObject(this);
			
			Waiting = false;
		}
	}
}
