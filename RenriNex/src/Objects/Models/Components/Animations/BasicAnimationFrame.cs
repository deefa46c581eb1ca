/*
 * Defines the untyped animation frame: a time stamp, an interpolator, a close-in event and an
 * optional sound, all shown to the property editor through attributes. A new frame starts with the
 * pass-through interpolator and a fresh event, and Update is the hook that typed frames override.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Core;
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Resources;

    [GenerateBooster]
    public partial class BasicAnimationFrame
    {
        [BranoniaCategory("Basic animation frame")]
        [BranoniaDescription("FrameTime description")]
        [BranoniaDisplayName("FrameTime")]
        [BranoniaBrowsable]
        public float FrameTime { get { return Time; } set { Time = value; } }

        [BranoniaCategory("Basic animation frame")]
        [BranoniaDescription("Interpolator description")]
        [BranoniaDisplayName("Interpolator")]
        [BranoniaBrowsable]
        public AnimationInterpolator Interpolator { get; set; }

        public BasicAnimationFrame()
        {
            // The base interpolator returns progress unchanged, so a frame blends linearly until
            // another interpolator is assigned.
            Interpolator = new AnimationInterpolator();
            CloseIn = new Event();
        }

        [BranoniaBrowsable]
        [BranoniaDisplayName("CloseIn")]
        [BranoniaDescription("CloseIn description")]
        [BranoniaLink]
        [BranoniaUrl]
        [BranoniaCategory("Events")]
        public Event CloseIn { get; set; }

        [BranoniaDescription("Sound description")]
        [BranoniaCategory("Basic animation frame")]
        [BranoniaDisplayName("Sound")]
        [BranoniaBrowsable]
        [BranoniaUrl]
        public ResourceSoundEffect Sound
        {
            get
            {
                return SoundInternal;
            }
            set
            {
                SoundInternal = value;
            }
        }

        public virtual void Update(VisualObject source)
        {
        }

        /// <summary>
        /// A single shared instance whose CloseIn is cleared after the constructor creates it, so
        /// Empty.CloseIn reads null.
        /// </summary>
        public static BasicAnimationFrame Empty = new BasicAnimationFrame()
        {
            CloseIn = null
        };
    }
}
