/*
 * Drives one VisualObject through an AnimationState. On each update it evaluates the active
 * timelines and writes position, scale, alpha and rotation onto the object. Position timelines
 * interpolate between start and end points, which can be changed while the animation plays. Scale
 * and alpha timelines act relative to the values captured when the entity was set. SetEntity must
 * run before anything is applied. Starting a new animation finishes the previous script state and
 * returns a new one. Reaching the end of a non-looping animation calls Terminate.
 */
using System;
using RenriNex.Engine.Animations;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors
{
    public class EntityAnimator
    {
        VisualObject _entity;
        float _originScaleX;
        float _originScaleY;
        float _originAlpha;
        float _originRotation;
        AnimationState _state;
        ScriptCommandState _scriptState;
        Vector _start;
        Vector _end;
        float _x;
        float _y;
        float _z;
        /// <summary>
        /// Optional mapping applied to the final x and y each frame, after all timelines. Z is left
        /// unchanged.
        /// </summary>
        public Func<Vector2, Vector2> Transform;

        /// <summary>
        /// Appliers indexed by TimelineType value. Slots for timeline types without an applier stay
        /// null, and Update skips them.
        /// </summary>
        Action<TimelineState>[] _applyers;

        /// <summary>
        /// Scales how far scale timelines move away from 1. A value of 0 keeps the original scale.
        /// </summary>
        public float Scale = 1f;
        /// <summary>
        /// Used only by the Update overload that also takes start and end points.
        /// </summary>
        public float TimeScale = 1f;


        public EntityAnimator()
        {
        }

        /// <summary>
        /// Original scale and alpha are captured here, so later timeline values are applied
        /// relative to the object's state at this call.
        /// </summary>
        public void SetEntity(VisualObject entity)
        {
            _entity = entity;
            _originScaleX = _entity.ScaleX;
            _originScaleY = _entity.ScaleY;
            _originAlpha = _entity.ColorA;
            _applyers = new Action<TimelineState>[8];
            _applyers[(int)TimelineType.PositionX] = ApplyPx;
            _applyers[(int)TimelineType.PositionY] = ApplyPy;
            _applyers[(int)TimelineType.PositionZ] = ApplyPz;
            _applyers[(int)TimelineType.ScaleX] = ApplySx;
            _applyers[(int)TimelineType.ScaleY] = ApplySy;
            _applyers[(int)TimelineType.Alpha] = ApplyAlpha;
            _applyers[(int)TimelineType.Rotation] = ApplyRotation;
        }

        public EntityAnimator(VisualObject entity)
        {
            SetEntity(entity);
        }

        public void Play(AnimationData animnation, float duration, bool loop)
        {
            Play(Vector2.Empty, Vector2.Empty, animnation, duration, loop);
        }

        public void Play(Vector2 start, Vector2 end, AnimationData animnation, float duration, bool loop)
        {
            PlayAsync(start, end, animnation, duration, loop);
        }

        /// <summary>
        /// Reports whether a script state is held. Terminate and each new PlayAsync pass that state
        /// to ScriptCommandState.Finish.
        /// </summary>
        public bool IsPlaying()
        {
            return _scriptState != null;
        }

        public ScriptCommandState PlayAsync(AnimationData animnation, float duration, bool loop)
        {
            return PlayAsync(Vector2.Empty, Vector2.Empty, animnation, duration, loop);
        }

        public ScriptCommandState PlayAsync(Vector2 start, Vector2 end, AnimationData animnation, float duration, bool loop)
        {
            // Each call replaces any running animation and finishes its script state.
            ScriptCommandState.Finish(ref _scriptState);
            _state = new AnimationState(animnation, duration);
            // Two-dimensional endpoints get z = 0, so a PositionZ timeline interpolates from 0 to
            // 0.
            _start = start.ToVector3(0);
            _end = end.ToVector3(0);

            _state.Start(loop);
            _scriptState = new ScriptCommandState()
            {
                IsExecuting = true,
            };
            return _scriptState;
        }

        /// <summary>
        /// This overload keeps the z components, so a PositionZ timeline can move the entity in
        /// depth.
        /// </summary>
        public ScriptCommandState PlayAsync(Vector start, Vector end, AnimationData animnation, float duration, bool loop)
        {
            ScriptCommandState.Finish(ref _scriptState);
            _state = new AnimationState(animnation, duration);
            _start = start;
            _end = end;
            _state.Start(loop);
            _scriptState = new ScriptCommandState()
            {
                IsExecuting = true,
            };
            return _scriptState;
        }

        public void Terminate()
        {
            _state = null;
            ScriptCommandState.Finish(ref _scriptState);
        }

        public void UpdateScale(float scale)
        {
            Scale = scale;
        }

        public void UpdateTimeScale(float scale)
        {
            TimeScale = scale;
        }

        /// <summary>
        /// Changing the bounds mid-animation moves the path without restarting timing.
        /// </summary>
        public void UpdateBounds(Vector2 start, Vector2 end)
        {
            _start = start.ToVector3(0);
            _end = end.ToVector3( 0);
        }



        public void Update(Vector2 start, Vector2 end, float dt)
        {
            _start = start.ToVector3(0);
            _end = end.ToVector3(0);
            Update(dt*TimeScale);
        }


        /// <summary>
        /// Does nothing until both an animation and an entity are set.
        /// </summary>
        public void Update(float dt)
        {
            if (_state == null)
                return;
            if (_entity == null)
                return;
            _state.Update(dt);
            // The current position is read first, so any axis without an active timeline keeps its
            // value.
            _x = _entity.PositionX;
            _y = _entity.PositionY;
            _z = _entity.PositionZ;
            for (int i = 0; i < 8; i++)
            {
                var apply = _applyers[i];
                if (apply != null)
                {
                    var timeState = _state.GetState((TimelineType)i);
                    if (timeState != null)
                        apply(timeState);
                }
            }
            if (Transform != null)
            {
                var v = Transform(new Vector2(_x, _y));
                _x = v.x;
                _y = v.y;
            }
            _entity.PositionX = _x;
            _entity.PositionY = _y;
            _entity.PositionZ = _z;
            // The change notification is raised once, after all three axes are written.
            _entity.ImmediateRiseTransformChanged();

            // The finishing frame is applied before Terminate clears the state.
            if (_state.IsFinished())
            {
                Terminate();
            }
        }

        void ApplyPx(TimelineState state)
        {
            // With start.x = 0, end.x = 10 and a timeline value of 0.3, x becomes 3.
            _x = MathF.Lerp(_start.x, _end.x, state.Value);
        }

        void ApplyPy(TimelineState state)
        {
            _y = MathF.Lerp(_start.y, _end.y, state.Value);
        }

        void ApplyPz(TimelineState state)
        {
            _z = MathF.Lerp(_start.z, _end.z, state.Value);
        }

        void ApplySx(TimelineState state)
        {
            // With a timeline value of 1.2, Scale = 0.5 and an original ScaleX of 2, the result is
            // ((0.2 × 0.5) + 1) × 2 = 2.2.
            _entity.ScaleX = ((state.Value - 1f) * Scale + 1f) * _originScaleX;
        }

        void ApplySy(TimelineState state)
        {
            _entity.ScaleY = ((state.Value - 1f) * Scale + 1f) * _originScaleY;
        }

        void ApplyAlpha(TimelineState state)
        {
            _entity.ColorA = state.Value * _originAlpha;
        }

        void ApplyRotation(TimelineState state)
        {
            // Rotation is set absolutely from the timeline, not relative to a captured origin.
            _entity.Rotation = state.Value;
        }
    }
}
