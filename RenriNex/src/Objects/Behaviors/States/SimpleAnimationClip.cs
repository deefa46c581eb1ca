/*
 * Wraps one BasicAnimation and forwards the clip members to it. It adds two things: a fill time
 * scaled by the animation's time scale, and a normalization flag that it stores itself and pushes
 * to skeleton animations.
 */
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States
{
    public class SimpleAnimationClip : AnimationClip
    {
        public BasicAnimation Animation;

        private bool _normalized;

        public SimpleAnimationClip(BasicAnimation animation)
        {
            Animation = animation;
        }

        public override void RemoveFromUpdateList()
        {
            Animation.RemoveFromUpdateList();
        }

        public override void AddToUpdateList()
        {
            Animation.AddToUpdateList();
        }

        public override void Stop()
        {
            Animation.Stop();
        }

        public override float GetDuration()
        {
            // Raw fill time, without the time-scale division applied by GetFillTime.
            return Animation.GetFillTime();
        }

        public override float GetFillTime()
        {
            // The duration is expressed in time-scale units: a fill time of 2 at scale 0.5 gives
            // 4. A scale of 0 gives an infinite float.
            return Animation.GetFillTime()/Animation.TimeScale;
        }

        public override float ActualTime
        {
            get { return Animation.ActualTime; }
        }

        public override bool Executing
        {
            get { return Animation.Executing; }
        }

        public override bool Circled
        {
            get { return Animation.Circled; }
            set { Animation.Circled = value; }
        }

        /// <summary>
        /// The getter returns the stored flag, which starts false; it does not read the animation
        /// back.
        /// </summary>
        public override bool Normalized
        {
            get { return _normalized; }
            set
            {
                var sp = Animation as SkeletonAnimation;
                if (sp != null)
                {
                    // Only skeleton animations receive the flag; other animation types just have
                    // it recorded here.
                    sp.Normalize = value;
                }

                _normalized = value;
            }
        }

        public override float TimeScale
        {
            get { return Animation.TimeScale; }
            set { Animation.TimeScale = value; }
        }

        public override ScriptCommandState StartAsync(float time)
        {
            return Animation.StartAsync(time);
        }

        public override float GetAnimationScale()
        {
            return Animation.TimeScale;
        }

        public override void SetTime(float time)
        {
            Animation.SetActualTime(time);
        }
    }
}
