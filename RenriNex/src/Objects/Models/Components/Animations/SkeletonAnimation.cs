/*
 * Plays a Spine animation on a Skeleton by feeding time steps into the skeleton's animation state
 * instead of setting poses directly. The skeleton's ActualSkeletalAnimation works as a single
 * owner slot. OnStart and each InterpolateFrame claim it and stop any other animation holding it,
 * and OnFinish releases it only if this animation still holds it. OnStart also hands
 * NativeAnimation to the state and sets up a one-time setup-pose reset, which the first
 * InterpolateFrame performs before its update. Named frames become custom events on
 * NativeAnimation through InvlidateCustomEvents, while GetMarkers exposes the native animation's
 * own events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components.Attributes;
using RenriNex.Objects.Models.Entities;
using RenriNex.Platform.Spine;

namespace RenriNex.Objects.Models.Components.Animations
{
    [ComponentAdapter]
    [GenerateBooster]
    public class SkeletonAnimation : BasicAnimationModel<Skeleton, SkeletonAnimationFrame>, IAnimationSetTime
    {
        [BranoniaDisplayName("BackToStartPose"), BranoniaCategory("Skeleton Animation"), BranoniaBrowsable(true),
         BranoniaDescription("BackToStartPose description")]
        public bool BackToStartPose { get; set; }

        /// <summary>
        /// Returns an empty array while no native animation is loaded; otherwise it returns one
        /// marker per native event, with the same name and time.
        /// </summary>
        public override AnimationMarker[] GetMarkers()
        {
            if (NativeAnimation == null)
                return new AnimationMarker[] {};

            return NativeAnimation.Events.Select(p => new AnimationMarker { Name = p.Name, Time = p.Time }).ToArray();
        }

        public bool AllowCache;

        private bool _forceLazy;

        [BranoniaDescription("Normalize description"), BranoniaCategory("Skeleton Animation"), BranoniaDisplayName("Normalize")]
        public bool Normalize { get; set; }

        [BranoniaDisplayName("SetupBonesOnStartupPose"), BranoniaDescription("SetupBonesOnStartupPose description"), BranoniaCategory("Skeleton Animation")]
        public bool SetupBonesOnStartupPose { get; set; }

        [BranoniaDescription("SetupSlotsOnStartupPose description"), BranoniaCategory("Skeleton Animation"), BranoniaDisplayName("SetupSlotsOnStartupPose")]
        public bool SetupSlotsOnStartupPose { get; set; }

        [BranoniaDescription("AnimationName description"), BranoniaDisplayName("AnimationName"), BranoniaBrowsable(true), BranoniaCategory("Skeleton Animation")]
        public string AnimationName { get; set; }

        internal float MixTime;

        [BranoniaBrowsable(false), BranoniaPropertyIgnore]
        public float StartMix { get; set; }

        public bool UseMix;

        public string AdapterAnimationName;

        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(Skeleton) };
        }

        /// <summary>
        /// Jumps to an absolute time: setting the animation again starts it over, and a single
        /// UpdateState call then advances it by the full time. This method does nothing when the
        /// skeleton has no Spine skeleton.
        /// </summary>
        public void AnimationSetTime(float time)
        {
            if (AnimatedObject.GetSpineSkeleton() == null)
                return;

            if (AnimatedObject.SetupSlotsToStartapPose)
                AnimatedObject.GetSpineSkeleton().SetSlotsToSetupPose();

            AnimatedObject.GetState().SetAnimation(NativeAnimation, Circled, false);
            AnimatedObject.UpdateState(time);
        }

        public void InvlidateCustomEvents()
        {
            if (NativeAnimation == null)
                return;

            NativeAnimation.CustomEvents = GetCustomEvents();
        }

        /// <summary>
        /// Only frames with a non-empty Name produce an event, and each event carries that frame's
        /// Time, so unnamed frames add nothing.
        /// </summary>
        private SpineAnimationEvent[] GetCustomEvents()
        {
            var result = new List<SpineAnimationEvent>();
            for (var i = 0; i < Frames.Count; i++)
            {
                var f = FrameByIndex(i);

                if (!string.IsNullOrEmpty(f.Name))
                    result.Add(new SpineAnimationEvent
                    {
                        Name = f.Name,
                        Time = f.Time
                    });
            }
            return result.ToArray();
        }

        /// <summary>
        /// GetMarkers, InvlidateCustomEvents, OverrideDuration and InterpolateFrame treat null here
        /// as nothing to play, and return early, empty or zero.
        /// </summary>
        [BranoniaPropertyIgnore]
        internal ISpineAnimation NativeAnimation;

        [BranoniaBrowsable(false)]
        public override bool IsLazy
        {
            // Lazy once the skeleton's last updated frame is more than two scene frames behind,
            // or whenever lazy mode is forced.
            get
            {
                return
                    _forceLazy ||
                    Mathematics.MathF.Abs(AnimatedObject.FrameId - ActualScene.FrameId) >
                    2;
            }
        }

        private bool _needSetup;

        [BranoniaBrowsable(false)]
        public override float OverrideDuration
        {
            get
            {
                if (NativeAnimation != null)
                    return NativeAnimation.Duration;
                return 0f;
            }
        }

        public override void Start(float time = 0)
        {
            base.Start(time);
        }

        public override void OnStart()
        {
            base.OnStart();
            // Another animation that still owns the skeleton is stopped before this one takes
            // over, so two skeletal animations never drive the same state.
            if (AnimatedObject.ActualSkeletalAnimation != null && AnimatedObject.ActualSkeletalAnimation != this)
                AnimatedObject.ActualSkeletalAnimation.Stop();
            _prevTime = 0f;
            // Without a Spine skeleton, ownership is cleared and the native animation is never set
            // on the state.
            if (AnimatedObject.GetSpineSkeleton() == null)
            {
                AnimatedObject.ActualSkeletalAnimation = null;
                return;
            }
            AnimatedObject.ActualSkeletalAnimation = this;
            // The pose reset is deferred until the first InterpolateFrame, so it runs right before
            // the first state update instead of at start.
            _needSetup = AnimatedObject.SetupSlotsToStartapPose;
            AnimatedObject.GetState().SetAnimation(NativeAnimation, Circled, Normalize);
        }

        public override void OnFinish()
        {
            base.OnFinish();
            // Ownership is released only if it was not already taken by a newer animation, which
            // avoids clearing that animation's claim.
            if (AnimatedObject.ActualSkeletalAnimation == this)
            {
                AnimatedObject.ActualSkeletalAnimation = null;
            }
        }

        public void SetMix(string prev, float duration)
        {
        }

        private float _prevTime;

        public override bool InterpolateFrame(float time, BasicAnimationFrame from, BasicAnimationFrame to, float fromK,
                                     float toK)
        {
            if (AnimatedObject == null)
                return false;

            if (NativeAnimation == null)
                return false;
            var timeDiff = 0f;
            // Looping uses the phase difference within one cycle: with Duration 1, a previous time
            // of 1.2 and a time of 1.5, the step is 0.5 - 0.2 = 0.3.
            if (Circled)
                timeDiff = time % NativeAnimation.Duration - _prevTime % NativeAnimation.Duration;
            else
            {
                // Non-looping time is clamped, so with Duration 2, a previous time of 1.9 and a
                // time of 2.3, the step is 0.1, and every later call steps 0 because _prevTime
                // holds the clamped 2.
                if (time > NativeAnimation.Duration) time = NativeAnimation.Duration;
                timeDiff = time - _prevTime;
            }
            _prevTime = time;

            if (AnimatedObject.ActualSkeletalAnimation != this)
                AnimatedObject.ActualSkeletalAnimation?.Stop();

            AnimatedObject.ActualSkeletalAnimation = this;
            // For a near-zero duration, including 0, where the modulo above yields NaN, the step
            // is replaced by a fixed tiny positive value.
            if (NativeAnimation.Duration < 1e-08f)
                timeDiff = 2e-08f;

            if (_needSetup)
            {
                _needSetup = false;

                if (SetupSlotsOnStartupPose)
                    AnimatedObject.GetSpineSkeleton().SetSlotsToSetupPose();

                if (SetupBonesOnStartupPose)
                    AnimatedObject.GetSpineSkeleton().SetBonesToSetupPose();
            }

            // Reversed playback passes the same step negated.
            AnimatedObject.UpdateState(Reversed ? -timeDiff : timeDiff);
            if (_forceLazy)
                AnimatedObject.FrameId = 0;
            return false;
        }

        public void SetForceLazy(bool value)
        {
            _forceLazy = value;
        }
    }
}
