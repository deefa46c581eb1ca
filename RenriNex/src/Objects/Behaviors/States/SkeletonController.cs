/*
 * SkeletonController exposes its behavior's skeleton and root bone name and carries the per-tick
 * time delta. Its states, SkeletonState<TController>, drive that skeleton directly rather than
 * through AnimationController. Init finds the named spine animation and caches its duration.
 * StateActivated resets the pose and sets that animation. Each Update advances the skeleton by the
 * scaled delta and derives Time, Percent and Finished. States are created and registered through
 * AddState.
 */
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Platform.Spine;

namespace RenriNex.Objects.Behaviors.States
{
    public class SkeletonController<TBehavior> : StateController, IControllerTimeDelta, IBehaviorSkeletonContainer
        where TBehavior : IBehaviorSender, IBehaviorSkeletonContainer
    {
        public TBehavior Behavior;

        /// <summary>
        /// The state is configured before base.AddState so it is complete when registered; it is
        /// returned for further setup.
        /// </summary>
        public T AddState<T>(string animationName, bool animationCircled = true, RootBoneMode rootBoneMode = RootBoneMode.None)
            where T : SkeletonState, new()
        {
            var state = new T
                {
                    AnimationName = animationName, 
                    AnimationCircled = animationCircled,
                    RootBoneMode = rootBoneMode
                };
            base.AddState(state);
            return state;
        }

        public SkeletonController(TBehavior behavior)
        {
            Behavior = behavior;
        }

        public void Update(float time)
        {
            // The delta is stored before Update runs so anything reading Controller.Time during
            // it, such as SkeletonState.Update, sees this tick's value.
            this.Time = time;
            this.Update();
        }

        public float Time { get; set; }

        public Skeleton SkeletonAnimator
        {
            get { return Behavior.SkeletonAnimator; }
        }

        public string RootBoneName
        {
            get { return Behavior.RootBoneName; }
        }
    }

    public abstract class SkeletonState
    {
        public string AnimationName;
        public RootBoneMode RootBoneMode;
        public bool AnimationCircled = true;
    }

    public abstract class SkeletonState<TController> : SkeletonState
        , IStateControllerSource<TController>
        , IStateUpdate
        , IStateInit
        , IStateActivated
        , IStateDeactivated
        where TController : IBehaviorSkeletonContainer, IStateController, IControllerTimeDelta
    {
        /// <summary>
        /// Starts at 1 and is replaced in Init by the time scale of a SkeletonAnimation component
        /// with the same name, if one exists.
        /// </summary>
        public float TimeScale = 1;

        #region Controller

        public TController Controller { get; set; }

        IStateController IStateControllerSource.Controller
        {
            get { return Controller; }
            set { Controller = (TController) value; }
        }

        #endregion

        public ISpineAnimation Animation;
        public ISpineSkeletonBone RootBone;
        public bool Normalize;
        /// <summary>
        /// Set only for non-looping animations when the complete event fires; cleared by
        /// StateActivated and RestartAnimation.
        /// </summary>
        public bool Finished;
        public float Time;
        public float Percent;
        public float Duration;

        public virtual void Update()
        {
            this.BeforeUpdate();

            if (Animation != null)
            {
                // The skeleton advances by the tick delta times this state's scale: 0.016 at scale
                // 2 advances 0.032.
                Controller.SkeletonAnimator.UpdateState(Controller.Time*TimeScale);
                var events = Controller.SkeletonAnimator.GetSpineEvents();
                if (!AnimationCircled && (events & SpineAnimationEvents.AnimationComplete) != 0)
                {
                    Finished = true;
                }

                Time = Controller.SkeletonAnimator.GetState().GetTime();
                // Percent is saturated to the 0–1 range, so a time of 3 in a 2-second animation
                // reads as 1.
                Percent = MathF.Saturate(Time / Duration);
            }

            this.AfterUpdate();
        }

        /// <summary>
        /// Init looks the animation up by name among the skeleton's animations. Duration, Time and
        /// Percent are zeroed before the early return, so a missing animation leaves them at 0 and
        /// Update skips the skeleton.
        /// </summary>
        public virtual void Init()
        {
            Animation = Controller.SkeletonAnimator.GetData().Animations.FirstOrDefault(a => a.Name == AnimationName);
            var ss = Controller.SkeletonAnimator.Components.OfType<SkeletonAnimation>().FirstOrDefault(a => a.Name == AnimationName);
            if (ss != null)
            {
                this.TimeScale = ss.TimeScale;
            }

            RootBone = Controller.SkeletonAnimator.FindBone(Controller.RootBoneName);

            Duration = 0;
            Time = 0;
            Percent = 0;

            if (Animation == null) return;

            Duration = Animation.Duration;

            // Set only when the animation was found; the root bone is grabbed only if the
            // controller's root bone name resolves.
            Controller.SkeletonAnimator.RiseTransformOnUpdateState = true;

            if (RootBone != null)
            {
                Controller?.SkeletonAnimator?.GrabRootBone(RootBone);
            }
        }

        public virtual void RestartAnimation()
        {
            if (Animation == null) return;

            Finished = false;
            // Resets bones and slots to the setup pose before setting the animation so nothing
            // from the previous animation carries over. The tiny nonzero step runs one state
            // update so the new animation takes effect before the next tick. Time, Percent and the
            // root bone mode are left unchanged.
            Controller.SkeletonAnimator.GetSpineSkeleton().SetBonesToSetupPose();
            Controller.SkeletonAnimator.GetSpineSkeleton().SetSlotsToSetupPose();
            Controller.SkeletonAnimator.GetState().SetAnimation(Animation, AnimationCircled, Normalize);
            Controller.SkeletonAnimator.UpdateState(0.001f);
        }

        public virtual void BeforeUpdate()
        {
        }

        public virtual void AfterUpdate()
        {
        }

        public virtual void StateActivated()
        {
            if (Animation == null) return;

            Controller.SkeletonAnimator.GetSpineSkeleton().SetBonesToSetupPose();
            Controller.SkeletonAnimator.GetSpineSkeleton().SetSlotsToSetupPose();
            Controller.SkeletonAnimator.GetState().SetAnimation(Animation, AnimationCircled, Normalize);
            Controller.SkeletonAnimator.UpdateState(0.001f);

            // The root bone mode is changed only when it differs from this state's mode, and
            // Finished, Time and Percent restart from zero.
            if (this.Controller.SkeletonAnimator.GetRootBoneMode() != RootBoneMode)
            {
                this.Controller.SkeletonAnimator.ChangeRootBoneMode(RootBoneMode);
            }

            Finished = false;
            Time = 0;
            Percent = 0;
        }

        public void StateDeactivated()
        {

        }

        public virtual void SetAnimationPercent(float percent)
        {
            // The percent is not clamped: 0.5 of a 2-second duration seeks to 1, while 1.5 seeks
            // to 3.
            var time = percent*this.Duration;
            this.Controller.SkeletonAnimator.GetSpineSkeleton().SetBonesToSetupPose();
            this.Controller.SkeletonAnimator.GetSpineSkeleton().SetSlotsToSetupPose();
            this.Controller.SkeletonAnimator.GetState().SetTime(time);
        }
    }
}
