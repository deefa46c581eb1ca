using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Behaviors
{
    /// <summary>
    /// One step of an AnimationChain: moves a property of the target from its value at the start
    /// of the step to Value over Duration seconds, shaped by Ease.
    /// </summary>
    public abstract class ChainAnimation
    {
        public float Duration;
        public Ease Ease;
        public float Value;

        private float _from;

        protected abstract float Get(VisualObject target);

        protected abstract void Set(VisualObject target, float value);

        public void Begin(VisualObject target)
        {
            _from = Get(target);
        }

        /// <summary>
        /// k runs from 0 to 1 over the step.
        /// </summary>
        public void Apply(VisualObject target, float k)
        {
            var eased = Ease == null ? k : Ease.Interpolate(k);
            Set(target, _from + (Value - _from) * eased);
        }
    }

    /// <summary>
    /// Moves the target's local Y position.
    /// </summary>
    public class YAnimation : ChainAnimation
    {
        protected override float Get(VisualObject target)
        {
            return target.PositionY;
        }

        protected override void Set(VisualObject target, float value)
        {
            target.PositionY = value;
        }
    }

    /// <summary>
    /// Steps played one after another on one object, driven by Update with the frame time.
    /// </summary>
    public class AnimationChain
    {
        private readonly List<ChainAnimation> _steps = new List<ChainAnimation>();
        private VisualObject _target;
        private int _index;
        private float _time;

        public bool IsExecuting { get; private set; }

        public AnimationChain Add<T>(float duration, Ease ease, float value) where T : ChainAnimation, new()
        {
            _steps.Add(new T {Duration = duration, Ease = ease, Value = value});
            return this;
        }

        public void Start(VisualObject target)
        {
            _target = target;
            _index = 0;
            _time = 0;
            IsExecuting = _target != null && _steps.Count > 0;
            if (IsExecuting)
                _steps[0].Begin(_target);
        }

        /// <summary>
        /// Time left over when a step ends carries into the next one.
        /// </summary>
        public void Update(float time)
        {
            if (!IsExecuting)
                return;
            _time += time;
            while (IsExecuting)
            {
                var step = _steps[_index];
                if (step.Duration > 0 && _time < step.Duration)
                {
                    step.Apply(_target, _time / step.Duration);
                    return;
                }
                step.Apply(_target, 1);
                _time -= step.Duration > 0 ? step.Duration : 0;
                _index++;
                if (_index >= _steps.Count)
                {
                    IsExecuting = false;
                    return;
                }
                _steps[_index].Begin(_target);
            }
        }
    }
}
