/*
 * Runs animations built from timelines. AnimationState pairs each Timeline in AnimationData with
 * its own TimelineState. Each Update advances every state's time by the frame delta divided by the
 * duration, then hands each state to its timeline's UpdateState. Start resets every state. The
 * animation counts as finished once every state reports finished.
 */
namespace RenriNex.Engine.Animations
{
    public class AnimationData
    {
        public Timeline[] Timelines;
        /// <summary>
        /// Passed unchanged to every Timeline.UpdateState call made by AnimationState.Update.
        /// </summary>
        public bool ClampTime;

        public AnimationData(Timeline[] timelines)
        {
            Timelines = timelines;
        }
    }

    public class AnimationState
    {
        public AnimationData AnimationData;
        public TimelineState[] TimelineStates;

        private float _duration;

        /// <summary>
        /// Lookup by the integer value of TimelineType, with a fixed 8 slots, so each timeline's
        /// type must cast to 0 through 7 or the constructor throws IndexOutOfRangeException; slots
        /// for types with no timeline stay null, and GetState returns that null.
        /// </summary>
        private TimelineState[] _timelineStatesMap;

        public AnimationState(AnimationData animationData, float duration)
        {
            _duration = duration;
            AnimationData = animationData;
            TimelineStates = new TimelineState[AnimationData.Timelines.Length];
            for (int i = 0; i < TimelineStates.Length; i++)
            {
                TimelineStates[i] = new TimelineState();
            }
            _timelineStatesMap = new TimelineState[8];
            for (int i = 0; i < TimelineStates.Length; i++)
            {
                // If two timelines share a type, the later one takes the slot, though both states
                // are still updated.
                int index = (int) AnimationData.Timelines[i].TimelineType;
                _timelineStatesMap[index] = TimelineStates[i];
            }
        }

        public TimelineState GetState(TimelineType timelineType)
        {
            return _timelineStatesMap[(int) timelineType];
        }

        public void Start(bool loop)
        {
            for (int i = 0; i < TimelineStates.Length; i++)
            {
                TimelineStates[i].Start(loop);
            }
        }

        public void Update(float dt)
        {
            for (int i = 0; i < TimelineStates.Length; i++)
            {
                // Time is counted in fractions of the duration: with a duration of 2 and dt of
                // 0.5, Time grows by 0.25.
                TimelineStates[i].UpdateTime(dt/_duration);
            }
            // All times are advanced before any timeline reads its state.
            for (int i = 0; i < TimelineStates.Length; i++)
            {
                AnimationData.Timelines[i].UpdateState(TimelineStates[i], AnimationData.ClampTime);
            }
        }

        /// <summary>
        /// Returns true when there are no timelines.
        /// </summary>
        public bool IsFinished()
        {
            for (int i = 0; i < TimelineStates.Length; i++)
            {
                if (!TimelineStates[i].IsFinished)
                {
                    return false;
                }
            }
            return true;
        }
    }

    public class TimelineState
    {
        public float Value;
        public bool Loop;
        public int KeyframeIndex;
        public bool IsFinished;
        public float Time;

        /// <summary>
        /// Receives the step already divided by the duration, not raw seconds.
        /// </summary>
        public void UpdateTime(float dt)
        {
            Time += dt; 
        }

        public void Start(bool loop)
        {
            KeyframeIndex = 0;
            Loop = loop;
            Value = 0;
            IsFinished = false;
            Time = 0;
        }
    }
}
