/*
 * Exposes animation control to the script graph, and most methods check their animation argument
 * before calling the BasicAnimation API. Play and PlayFromTime choose between the one-shot Play
 * and the looping PlayLoop helpers. Both helpers stop whatever animation is current on the owning
 * SpriteItem, MeshSpriteItem or Skeleton, set the Circled flag and return the ScriptCommandState
 * from StartAsync or GetState. For skeletal playback they attach a callback that calls the
 * skeleton's StartIdle. The other methods act directly on one animation or on a skeleton entity.
 */
using System;
using RenriNex.Core;
using RenriNex.Script;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [BranoniaDisplayName("Animation Category")]
    [GenerateReflection]
    public class Animation
    {
        [BranoniaDisplayName("SetTimeScale")]
        [BranoniaDescription("SetTimeScale description")]
        [BranoniaBrowsable(true)]
        public void SetTimeScale(BasicAnimation animation, [BranoniaBrowsable(true)]float value)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is null");

            animation.TimeScale = value;
        }

        [BranoniaDisplayName("Play")]
        [BranoniaDescription("Play description")]
        [BranoniaBrowsable(true)]
        public ScriptCommandState Play(BasicAnimation animation, [BranoniaBrowsable(true)]bool loop, [BranoniaBrowsable(true)]bool reverse)
        {
            // With two arguments this call binds to the Play(animation, reverse, time) overload
            // with time left at 0, so a non-looping play starts from time 0; loop true goes to
            // PlayLoop instead.
            if (!loop)
                return Play(animation, reverse);

            return PlayLoop(animation, reverse);
        }

        [BranoniaDisplayName("PlayFromTime")]
        [BranoniaDescription("PlayFromTime description")]
        [BranoniaBrowsable(true)]
        public ScriptCommandState PlayFromTime(BasicAnimation animation, [BranoniaBrowsable(true)]float time, [BranoniaBrowsable(true)]bool loop, [BranoniaBrowsable(true)]bool reverse)
        {
            // Same routing as Play, but the caller's time is forwarded as the start time passed on
            // to StartAsync.
            if (!loop)
                return Play(animation, reverse, time);

            return PlayLoop(animation, reverse, time);
        }
        
        [BranoniaDisplayName("PlayParallel")]
        [BranoniaDescription("PlayParallel description")]
        [BranoniaBrowsable(true)]
        public void PlayParallel(Skeleton skeleton, [BranoniaBrowsable(true)]string animationName)
        {
            // Works through the skeleton and an animation name rather than a BasicAnimation
            // object, and makes no null check of its own.
            skeleton.StartParalelAnimation(animationName);
        }

        [BranoniaDisplayName("StopParallel")]
        [BranoniaDescription("StopParallel description")]
        [BranoniaBrowsable(true)]
        public void StopParallel(Skeleton skeleton, [BranoniaBrowsable(true)]string animationName)
        {
            skeleton.StopParalelAnimation(animationName);
        }

        /// <summary>
        /// Plays once: stops the owner's current animation if it is a different one, registers this
        /// one where the owner type matches, clears Circled, starts from time and returns the state
        /// from StartAsync.
        /// </summary>
        public ScriptCommandState Play(BasicAnimation animation, bool reverse, float time = 0)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            animation.Reversed = reverse;
            // Each `as` cast gives null when the type does not match, so only the branches for the
            // actual owner/animation pair run; a FrameAnimation on a SpriteItem, for example,
            // leaves skeleton, skelAnim, meshItem and anim null.
            var item = (animation.Object as SpriteItem);
            var animFrame = (animation as FrameAnimation);
            var skeleton = (animation.Object as Skeleton);
            var skelAnim = (animation as SkeletonAnimation);
            var meshItem = (animation.Object as MeshSpriteItem);
            var anim = (animation as SpriteFrameMeshAnimation);
            // The skeleton branch needs both a Skeleton owner and a SkeletonAnimation, while
            // PlayLoop stops on any Skeleton owner. The identity check keeps a replay of the same
            // animation from stopping itself.
            if (skelAnim != null && skeleton != null)
                if (skeleton.ActualSkeletalAnimation != null && skeleton.ActualSkeletalAnimation != animation)
                    skeleton.ActualSkeletalAnimation.Stop();
            if (item != null)
                if (item.ActualFrameAnimation != null && item.ActualFrameAnimation != animation)
                    item.ActualFrameAnimation.Stop();
            if (meshItem != null)
                if (meshItem.ActualAnimation != null && meshItem.ActualAnimation != animation)
                    meshItem.ActualAnimation.Stop();

            // Circled is the flag PlayLoop sets to true; here it is cleared, and Stop with
            // finishCircle clears it as well.
            animation.Circled = false;

            if (item != null && animFrame != null)
                item.ActualFrameAnimation = animFrame;
            // For skeletons this path calls SetForceLazy(true) and does not assign
            // ActualSkeletalAnimation, whereas PlayLoop assigns it.
            if (skeleton != null && skelAnim != null)
                skelAnim.SetForceLazy(true);
            if (meshItem != null && anim != null)
                meshItem.ActualAnimation = anim;

            // The callback attached below calls StartIdle on the owning skeleton, and it is added
            // only when both the owner and the animation are skeletal.
            var cmd = animation.StartAsync(time);
            if (skeleton != null && skelAnim != null)
                cmd.Callback += (u) =>
                {
                    skeleton.StartIdle();
                };
            return cmd;
        }

        /// <summary>
        /// Looping counterpart of Play: the owner is registered in the same way, but Circled is set
        /// to true and an animation that is already running is not restarted.
        /// </summary>
        public ScriptCommandState PlayLoop(BasicAnimation animation, bool reverse, float time = 0)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            animation.Reversed = reverse;
            var item = (animation.Object as SpriteItem);
            var animFrame = (animation as FrameAnimation);
            var skeleton = (animation.Object as Skeleton);
            var skelAnim = (animation as SkeletonAnimation);
            var meshItem = (animation.Object as MeshSpriteItem);
            var anim = (animation as SpriteFrameMeshAnimation);
            // Unlike Play, this stops the skeleton's current skeletal animation whenever the owner
            // is a Skeleton, even if the animation passed in is not a SkeletonAnimation.
            if (skeleton != null)
                if (skeleton.ActualSkeletalAnimation != null && skeleton.ActualSkeletalAnimation != animation)
                    skeleton.ActualSkeletalAnimation.Stop();
            if (item != null)
                if (item.ActualFrameAnimation != null && item.ActualFrameAnimation != animation)
                    item.ActualFrameAnimation.Stop();
            if (meshItem != null)
                if (meshItem.ActualAnimation != null && meshItem.ActualAnimation != animation)
                    meshItem.ActualAnimation.Stop();

            if (item != null && animFrame != null)
                item.ActualFrameAnimation = animFrame;
            if (skeleton != null && skelAnim != null)
                skeleton.ActualSkeletalAnimation = skelAnim;
            if (meshItem != null && anim != null)
                meshItem.ActualAnimation = anim;

            animation.Circled = true;

            // If the animation is already executing, its running state is returned and time is
            // ignored, so a second PlayLoop keeps the current position and only changes Reversed
            // and Circled.
            var cmd = animation.Executing ? animation.GetState() : animation.StartAsync(time);
            // The StartIdle callback is attached for any Skeleton owner, matching the wider stop
            // condition above.
            if (skeleton != null)
                cmd.Callback += (u) =>
                {
                    skeleton.StartIdle();
                };
            return cmd;
        }

        [BranoniaDisplayName("Stop")]
        [BranoniaDescription("Stop description")]
        [BranoniaBrowsable(true)]
        public ScriptCommandState Stop(BasicAnimation animation, [BranoniaBrowsable(true)]bool finishCircle)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            // false stops at once, clears the source's animation buffer and returns
            // ScriptCommandState.Empty. true only clears Circled and returns the animation's own
            // state from GetState, so the loop is not cut off.
            if (!finishCircle)
            {
                animation.Stop(false);
                animation.Source.ClearAnimationBuffer();
                return ScriptCommandState.Empty;
            }
            else
            {
                animation.Circled = false;
                return animation.GetState();
            }
        }

        [BranoniaDisplayName("Pause")]
        [BranoniaDescription("Pause description")]
        [BranoniaBrowsable(true)]
        public void Pause(BasicAnimation animation)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            animation.Pause();
        }

        [BranoniaDisplayName("Resume")]
        [BranoniaDescription("Resume description")]
        [BranoniaBrowsable(true)]
        public void Resume(BasicAnimation animation)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            animation.Resume();
        }

        [BranoniaDisplayName("SetTime")]
        [BranoniaDescription("SetTime description")]
        [BranoniaBrowsable(true)]
        public void SetTime(BasicAnimation animation, [BranoniaBrowsable(true)]float time)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            // A TransformAnimation is compiled before a frame is applied; GetTimeLength does the
            // same before reading the length.
            if (animation is TransformAnimation)
                (animation as TransformAnimation).Compile();
            // Animations that implement IAnimationSetTime position themselves through
            // AnimationSetTime; the rest go through ApplyFrame(time, false).
            var times = (animation as IAnimationSetTime);
            // The force-execute flag is turned on only around the frame apply and turned off again
            // afterwards.
            animation.SetForceExcecute(true);
            if (times == null)
                animation.ApplyFrame(time, false);
            else
                times.AnimationSetTime(time);
            animation.SetForceExcecute(false);
        }

        [BranoniaDisplayName("GetTimeLength")]
        [BranoniaDescription("GetTimeLength description")]
        [BranoniaBrowsable(true)]
        public float GetTimeLength(BasicAnimation animation)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            if (animation is TransformAnimation)
                (animation as TransformAnimation).Compile();
            // The length reported is GetFillTime on the animation.
            return animation.GetFillTime();
        }

        [BranoniaDisplayName("SetReversed")]
        [BranoniaDescription("SetReversed description")]
        [BranoniaBrowsable(true)]
        public void SetReversed(BasicAnimation animation, [BranoniaBrowsable(true)]bool reversed)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            animation.Reversed = reversed;
            // ReverseTime runs only while the animation is executing; a stopped animation just
            // keeps the new Reversed value for its next start.
            if (animation.Executing)
                animation.ReverseTime();
        }

        [BranoniaDisplayName("SetIdleAnimation")]
        [BranoniaDescription("SetIdleAnimation description")]
        [BranoniaBrowsable(true)]
        public void SetIdleAnimation(Skeleton entity, SkeletonAnimation animation)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            // A null animation sets the skeleton's idle name to string.Empty instead of throwing.
            if (animation != null)
                entity.IdleAnimation = animation.Name;
            else
                entity.IdleAnimation = string.Empty;
        }

        [BranoniaDisplayName("SetFrame")]
        [BranoniaDescription("SetFrame description")]
        [BranoniaBrowsable(true)]
        public void SetFrame(BasicAnimation animation, int num)
        {
            if (animation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            var meshAnimation = (animation as SpriteFrameMeshAnimation);
            var frameAnimation = (animation as FrameAnimation);
            // Only SpriteFrameMeshAnimation and FrameAnimation have a FrameIndex; any other type
            // is rejected. num is passed on without a range check.
            if (meshAnimation == null && frameAnimation == null)
                throw new ArgumentException("Parameter \"animation\" is invalid");

            if (meshAnimation != null)
            {
                meshAnimation.FrameIndex = num;
                meshAnimation.ApplyFrame();
            }
            if (frameAnimation != null)
            {
                frameAnimation.FrameIndex = num;
                frameAnimation.ApplyFrame();
            }
            // RiseChanged is called on the source once, after the frame index has been set and
            // applied.
            animation.Source.RiseChanged();
        }
    }
}
