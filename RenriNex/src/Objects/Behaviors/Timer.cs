/*
 * One-shot delayed callback that runs as a scene update object. StartTimer registers it with the
 * scene. Each Update adds the delta and, once the total exceeds the period, invokes the action,
 * unregisters the timer and clears Waiting. Cancel only sets a flag; the removal happens on the
 * next Update. Restart zeroes the time and registers the timer again.
 */
namespace RenriNex.Objects.Behaviors
{
    using System;
    using Models;
    using Models.Abstracts;
    using Models.Scenes;

    public class Timer : BasicObject
    {
        private float _time;

        private readonly float _period;
        private readonly EventHandler _action;
        private readonly BasicScene _scene;
        private bool _cancel;

        /// <summary>
        /// Stays true until the timer fires or a cancelled timer is removed.
        /// </summary>
        public bool Waiting = true;

        public void Cancel()
        {
            _cancel = true;
        }

        public static Timer StartTimer(BasicScene scene, EventHandler action, float period)
        {
            var timer = new Timer(scene, action, period);
            scene.AddUpdateObject(timer);
            return timer;
        }

        public Timer(BasicScene scene, EventHandler action, float period)
        {
            _action = action;
            _period = period;
            _scene = scene;
        }

        public void Restart()
        {
            _time = 0;
            _cancel = false;
            // Removing before adding keeps the timer from being registered twice when Restart is
            // called while it is still pending.
            _scene.RemoveUpdateObject(this);
            _scene.AddUpdateObject(this);
        }

        public override DataPackage Package
        {
            get { return null; }
        }

        public override void Update(float timeDelta)
        {
            // Cancel is checked before time is added, so a cancelled timer never fires, even on a
            // tick that would have crossed the period.
            if (_cancel)
            {
                _scene.RemoveUpdateObject(this);
                Waiting = false;
                return;
            }
            _time += timeDelta;

            // The comparison is strict: with a period of 1 and deltas of 0.5, the total reaches
            // exactly 1.0 after two ticks without firing, and the action runs on the third tick.
            if (_time > _period)
            {
                if (_action != null)
                {
                    _action(this, EventArgs.Empty);
                }
                _scene.RemoveUpdateObject(this);
                Waiting = false;
            }
        }
    }
}
