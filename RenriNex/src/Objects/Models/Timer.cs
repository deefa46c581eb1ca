/*
 * Raises its Time event every Interval seconds while the package is in play mode. When enabled,
 * the timer joins its scene's update list; when disabled, it leaves it. ApplyEnable does this and
 * resets the elapsed time, and it runs on load, after cloning and on every Enabled change. The
 * timer has a fixed 100 by 100 box collider at its position.
 */
#region

using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Utilities;
using System.Collections.Generic;

#endregion

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class Timer : ServiceObject
    {
        /// <summary>
        /// One texture is shared by every timer and returned by GetTexture.
        /// </summary>
        public static Texture Texture;

        private float _actualTime;
        private readonly BoxCollider _collider = new BoxCollider();

        [BranoniaDisplayName("Interval")]
        [BranoniaDescription("Interval description")]
        [BranoniaCategory("Timer Information")]
        [BranoniaBrowsable(true)]
        public float Interval { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("Time description")]
        [BranoniaDisplayName("Time")]
        [BranoniaUrl]
        [BranoniaBrowsable(true)]

        public Event Time { get; set; }

        /// <summary>
        /// Sets the default interval of one second. The layer-and-name constructor does not set it,
        /// so there Interval starts at 0.
        /// </summary>
        public Timer()
        {
            Interval = 1;
        }

        protected override Collider GetCollider()
        {
            return _collider;
        }

        protected override void UpdateCollider()
        {
            _collider.SetVertexes(Transform.Position, new Vector(100, 100), Transform.Rotation);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Enabled")]
        [BranoniaDescription("Enabled description")]
        [BranoniaCategory("Timer Information")]
        public override bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                ApplyEnable();
            }
        }

        [BranoniaDisplayName("StartImmediately")]
        [BranoniaDescription("StartImmediately description")]
        [BranoniaCategory("Timer Information")]
        [BranoniaBrowsable(true)]
        public bool StartImmediately { get; set; }

        public override void Load()
        {
            base.Load();
            ApplyEnable();
        }
        public override IEnumerable<Event> GetEvents()
        {
            return new Event[] { Time };
        }

        protected override void OnApplyClone()
        {
            ApplyEnable();
        }

        /// <summary>
        /// Without a scene the registration step is skipped, but the timer is still reset.
        /// </summary>
        public void ApplyEnable()
        {
            if (ActualScene != null)
            {
                if (Enabled)
                    ActualScene.AddUpdateObject(this);
                else
                    ActualScene.RemoveUpdateObject(this);
            }
            // StartImmediately only shortens the first wait. With Interval 1 and 0.4-second
            // frames, the first rise comes on the second update instead of the fourth.
            _actualTime = StartImmediately ? _actualTime = Interval : 0;
        }

        /// <summary>
        /// Fires at most once per update, and only once elapsed time is strictly above Interval.
        /// The check comes before the frame's time is added. Frames of 0.4 with Interval 1 give
        /// checks at 0, 0.4, 0.8, then 1.2, which fires and leaves 0.2 before adding 0.4.
        /// </summary>
        public override void Update(float time)
        {
            base.Update(time);
            // Outside play mode the elapsed time does not grow, so an editor session never builds
            // up a pending rise.
            if (!Package.PlayMode)
                return;

            if (_actualTime > Interval)
            {
                if (Time != null)
                    Time.Rise(this);

                // The modulo keeps the overshoot and drops any extra whole intervals: 3.5 with
                // Interval 1 rises once and keeps 0.5. With Interval 0 the time goes back to 0, so
                // the event rises on every update after the first that adds time.
                _actualTime = Interval != 0 ? _actualTime%Interval : 0;
            }
            _actualTime += time;
        }

        public override IEnumerable<Resource> GetResources()
        {
            return new Resource[0];
        }

        public Timer(Layer layer, string name) : base(layer, name)
        {
        }


        public override Texture GetTexture()
        {
            return Texture;
        }
    }
}
