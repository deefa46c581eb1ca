/*
 * Smooths a float toward a target with no fixed duration. Each Update closes a fraction of the
 * remaining gap, so the value eases out and approaches the target without a set end time.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.Helpers
{
    public class LFloat
    {
        private float _value;
        private float _target;
        private float _k;

        public LFloat(float value, float k)
        {
            _value = value;
            _target = value;
            _k = k;
        }

        public void Update(float dt)
        {
            // The fraction is dt * k passed through MathF.Saturate. With k 10 and dt 0.016, 16% of
            // the gap closes per call, so a gap of 100 becomes 84.
            _value = MathF.Lerp(_value, _target, MathF.Saturate(dt * _k));
        }

        public void SetTarget(float target)
        {
            _target = target;
        }

        public void SetAll(float target)
        {
            _value = target;
            _target = target;
        }
        
        public void SetConfig(float k)
        {
            _k = k;
        }

        public bool IsUpdating()
        {
            return !SConfig.Equal(_value, _target);
        }

        public void Terminate()
        {
            _value = _target;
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
