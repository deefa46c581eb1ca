/*
 * Eases a float from a start value to a target over time using an SConfig. SetTarget records the
 * start and resets the clock. Update adds dt and recomputes the value from start, target and total
 * elapsed time rather than stepping from the last value. How long the ease lasts comes from the
 * config and the length of the move.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.Helpers
{
    public class SFloat
    {
        private SConfig _config;
        private float _value;
        private float _source;
        private float _target;
        private float _time;

        public SFloat()
        {
            _config = SConfig.Default;
            _value = 0;
            _source = 0;
            _target = 0;
            _time = 0;
        }

        public SFloat(float value)
        {
            _config = SConfig.Default;
            _value = value;
            _source = value;
            _target = value;
            _time = 0;
        }

        public SFloat(float value, SConfig config)
        {
            _config = config;
            _value = value;
            _source = value;
            _target = value;
            _time = 0;
        }

        public void Update(float dt)
        {
            _time += dt;
            // Once the time passes the duration, Interpolate returns the target exactly, so the
            // value lands on it.
            _value = _config.Interpolate(_source, _target, _time);
        }

        public void SetTarget(float target)
        {
            // Setting the same target again is ignored, so repeated calls each frame don't restart
            // the ease.
            if (SConfig.Equal(_target, target))
            {
                return;
            }
            _time = 0;
            // Starts from the current value, which may be mid-ease, so a retarget continues
            // without a jump.
            _source = _value;
            _target = target;
        }

        public void SetAll(float target)
        {
            _time = 0;
            _value = target;
            _source = target;
            _target = target;
        }

        /// <summary>
        /// Takes effect on the next Update without resetting time, so a running ease switches curve
        /// partway through.
        /// </summary>
        public void SetConfig(SConfig config)
        {
            _config = config;
        }

        public bool IsUpdating()
        {
            return !SConfig.Equal(_value, _target);
        }

        /// <summary>
        /// Snaps the value to the target and ends the easing, so the next Update keeps the target.
        /// </summary>
        public void Terminate()
        {
            SetAll(_target);
        }

        public float GetTarget()
        {
            return _target;
        }

        public float Get()
        {
            return _value;
        }
    }
}
