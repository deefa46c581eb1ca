/*
 * Eases a float from a start value to a target over a set time along a spring-shaped curve. The
 * constructor simulates a damped spring once in the physics world and stores its normalized
 * progress in a 256-entry table. Set chooses the endpoints, Start resets progress, and each Update
 * looks up the table by the elapsed fraction; Terminate stops it where it is.
 */
using RenriNex.Mathematics;
using RenriNex.Physics.Portable;

namespace RenriNex.Objects.Models.Entities.CustomObjects
{
    public class ScrollerInterpolator
    {
        private float _targetValue;
        private float _currentValue;
        private float _startValue;

        private float _currentPercent;
        public bool IsExecuting;

        private readonly float _maxTime = 0.5f;

        private readonly float[] _transformMap = new float[256];

        public ScrollerInterpolator(float frequency, float time)
        {
            _maxTime = time;

            // The body starts at x 512 and is pulled toward x 1536, so (x - 512) / 1024 runs from
            // 0 toward 1.
            var world = new BranoniaWorld(new Vector2(0, 0), 0.1f, 1);
            var center = new Vector(1024 * 0.5f, 768 * 0.5f);
            var body1 = world.CreateBody(center, 0, BranoniaBodyType.Dynamic);
            body1.CreateFixtureCircle(center, 512, 1);

            var j1 = body1.AddFixedJoint(2000);
            j1.Frequency = frequency;
            j1.DampingRatio = 0.5f;
            j1.SetPosition(new Vector(1024 * 1.5f, 0));

            // The first 224 entries sample the spring every time/256 seconds.
            for (var i = 0; i < 224; i++)
            {
                world.Update(_maxTime / 256f);
                _transformMap[i] = (body1.PositionX - 1024 / 2f) / 1024;
            }

            var value = _transformMap[223];
            // The last 32 entries blend linearly from entry 223 to 1 (p from 1/33 to 32/33).
            for (var i = 224; i < 256; i++)
            {
                var p = (i - 223) / 33f;
                var invertP = 1-p;
                _transformMap[i] = value*invertP + p;
            }

            // The last entry is set to exactly 1 so a finished run ends on the target.
            _transformMap[_transformMap.Length - 1] = 1;
        }

        public float GetCurretnValue()
        {
            return _currentValue;
        }

        public void Set(float startValue, float targetValue)
        {
            _startValue = startValue;
            _targetValue = targetValue;
        }

        public void Start()
        {
            IsExecuting = true;
            _currentPercent = 0;
        }

        /// <summary>
        /// Samples before advancing. When progress passes 1, it is clamped and IsExecuting is
        /// cleared in the call that writes the target. With time 0.5 and 0.1 steps, progress goes
        /// 0, 0.2, … and the call that sees 1.2 ends on index 255.
        /// </summary>
        public void Update(float time)
        {
            if (!IsExecuting)
            {
                return;
            }


            if (_currentPercent > 1f)
            {
                _currentPercent = 1;
                IsExecuting = false;
            }

            var index = (int) (_currentPercent*255);

            _currentValue = _startValue + (_targetValue - _startValue)*_transformMap[index];
            _currentPercent += (time)/_maxTime;
        }

        public void Terminate()
        {
            IsExecuting = false;
        }
    }
}
