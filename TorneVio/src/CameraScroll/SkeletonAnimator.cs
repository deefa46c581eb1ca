/*
 * Drives one Skeleton object while the camera scrolls. It mirrors the skeleton toward the
 * direction of travel, plays a random looping animation and an optional sound, and slides the
 * skeleton linearly by the camera's offset. The constructor resolves everything from
 * AnimatorOptions and throws if the object or all of its animations are missing.
 * CameraScrollBehavior calls SetScale, Start and Move when a scroll begins, Update every frame,
 * and Stop when the scroll ends.
 */
namespace TorneVio.CameraScroll
{
    using System;
    using System.Collections.Generic;
    using RenriNex.Mathematics;
    using MathF = RenriNex.Mathematics.MathF;
    using RenriNex.Objects;
    using RenriNex.Objects.Behaviors;
    using RenriNex.Objects.Behaviors.Helpers;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Components.Animations;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Scenes;
    using RenriNex.Utilities;

    public class SkeletonAnimator
    {
        /// <summary>
        /// Animated X of the skeleton. It holds a value only while a Move is in progress.
        /// </summary>
        private readonly SFloat _position = new SFloat();
        public Skeleton Animator;
        public SkeletonAnimation[] Animations;
        /// <summary>
        /// The animation started by the last Start, so the next Start or Stop can stop it.
        /// </summary>
        private SkeletonAnimation _actualAnimation;
        /// <summary>
        /// Taken once at construction, so repeated SetScale calls do not compound. With an original
        /// of 2, SetScale(-1) twice still gives -2.
        /// </summary>
        public float OriginScaleX;
        public SoundComponent Sound;

        public SkeletonAnimator(BasicScene scene, AnimatorOptions options)
        {
            this.Animator = scene.FindByPath(options.ObjectPath) as Skeleton;
            if (this.Animator == null)
                throw new Exception($"unable to locate object {options.ObjectPath}");
            this._position.SetAll(this.Animator.PositionX);
            this.OriginScaleX = this.Animator.ScaleX;  
            List<SkeletonAnimation> animations = new List<SkeletonAnimation>();
            // Missing animation names only log a warning. Construction fails only when none of
            // them resolve.
            foreach (string anim in options.Animations)
            {
                SkeletonAnimation sAnim = this.Animator.FindComponent<SkeletonAnimation>(anim);
                if (sAnim == null)
                    Log.Instance.Warning($"unable to find animation {anim} in {options.ObjectPath}");
                else
                    animations.Add(sAnim);
            }
            if (animations.Count == 0)
                throw new Exception($"unable to find any animations of object {options.ObjectPath}");
            this.Animations = animations.ToArray();

            this.Sound = this.Animator.FindComponent<SoundComponent>(options.SoundConponent);
            if (this.Sound == null)
                Log.Instance.Warning($"unable to find sound {options.SoundConponent} in {options.ObjectPath}");
        }

        public void SetScale(float scale)
        {
            this.Animator.ScaleX = scale * this.OriginScaleX;
            this.Animator.ImmediateRiseTransformChanged();
        }

        /// <summary>
        /// Stops the previous animation before picking a new one. A scroll that starts right after
        /// another therefore never leaves two animations running.
        /// </summary>
        public void Start()
        {
            if (this.Sound != null)
                this.Sound.Play(true);
            if (this._actualAnimation != null)
                this._actualAnimation.Stop();
                
            SkeletonAnimation animation = this.Animations[MathF.Random(0, this.Animations.Length - 1)];
            // Looping, and reset to the startup pose of bones and slots, so each pick starts from
            // the same pose.
            animation.SetupBonesOnStartupPose = true;
            animation.SetupSlotsOnStartupPose = true;
            animation.Circled = true;
            animation.Start(0);
            this._actualAnimation = animation;
        }

        /// <summary>
        /// StartIdle runs after the sound and the animation are stopped.
        /// </summary>
        public void Stop()
        {
            if (this.Sound != null)
                this.Sound.Stop(0);
            if (this._actualAnimation != null)
                this._actualAnimation.Stop();
            this.Animator.StartIdle();
        }

        /// <summary>
        /// The move starts from the skeleton's current X, not from the last target.
        /// </summary>
        public void Move(float offset, float duration)
        {
            float sourcePosition = this.Animator.Transform.PositionX;
            this._position.SetAll(sourcePosition);
            this._position.SetConfig(new SConfig(Ease.Linear, duration));
            this._position.SetTarget(sourcePosition + offset);
        }

        public void Update(float dt)
        {
            if (!this._position.IsUpdating())
                return;
            this._position.Update(dt);
            this.Animator.Transform.PositionX = this._position.Get();
            this.Animator.ImmediateRiseTransformChanged();
        }
    }
}
