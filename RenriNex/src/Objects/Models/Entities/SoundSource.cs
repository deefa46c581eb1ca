/*
 * Plays a sound component from a circular area and sets its volume by how far the camera is from
 * the centre. Load registers it with the scene, and Update then runs it each frame. When it is
 * disabled, Update stops its sound. Otherwise, in play mode, Update recomputes the volume and
 * starts a new play when none is running, the timeout since the last finish has passed and the
 * mode allows it. The play's completion callback resets the timer and the playing flag.
 * RepeatCount limits how many plays start, and Stop and Restart change the mode and entry flag
 * from outside.
 */
using System;
using System.ComponentModel;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Entities
{
    /// <summary>
    /// Class for defining of the sound source
    /// </summary>
    [GenerateBooster]
    public class SoundSource : Circle
    {
        #region Properes
        /// <summary>
        /// Id of sound
        /// </summary>
        [BranoniaCategory("Sound source"), BranoniaBrowsable(true), BranoniaDisplayName("SoundComponent"), BranoniaDescription("SoundComponent description"), BranoniaTypeConverter("Component")]
        public SoundComponent SoundComponent { get; set; }

        /// <summary>
        /// Fading or delay between repeats
        /// </summary>
        [BranoniaCategory("Sound source"), BranoniaBrowsable(true), BranoniaDisplayName("Fading"), BranoniaDescription("Fading description")]
        public float Fading { get; set; }

        /// <summary>
        /// Timeout of sound
        /// </summary>
        [BranoniaCategory("Sound source"), BranoniaBrowsable(true), BranoniaDisplayName("TimeOut"), BranoniaDescription("TimeOut description")]
        public float TimeOut { get; set; }

        /// <summary>
        /// Count of sound repeat
        /// </summary>
        [BranoniaCategory("Sound source"), BranoniaBrowsable(true), BranoniaDisplayName("RepeatCount"), BranoniaDescription("RepeatCount description")]
        public int RepeatCount { get; set; }

        /// <summary>
        /// Mode of sound
        /// </summary>
        [BranoniaCategory("Sound source"), BranoniaBrowsable(true), BranoniaDisplayName("Mode"), BranoniaDescription("Mode description")]
        public SoundSourceMode Mode { get; set; }

        /// <summary>
        /// Is it randome
        /// </summary>
        [BranoniaCategory("Sound source"), BranoniaBrowsable(true), BranoniaDisplayName("Randome"), BranoniaDescription("Randome description")]
        public bool Randome { get; set; }

        /// <summary>
        /// Sound volume interpolation mode by distance to circle edge
        /// </summary>
        [BranoniaCategory("Sound source"), BranoniaBrowsable(true), BranoniaDisplayName("VolumeInterpolation"), BranoniaDescription("VolumeInterpolation description")]
        public VolumeInterpolation VolumeInterpolation { get; set; }

        /// <summary>
        /// Stable volume value
        /// </summary>
        [BranoniaCategory("Sound source"), BranoniaBrowsable(true), BranoniaDisplayName("StableVolume"), BranoniaDescription("StableVolume description")]
        public float StableVolume { get; set; }
        #endregion
        /// <summary>
        /// Keeps the random pick from replacing the assigned component on the first check that
        /// reaches it.
        /// </summary>
        private bool _isFirst = true;

        public SoundSource() {
            Fading = 0.5f;
            StableVolume = 1f;
            Mode = SoundSourceMode.Single;
            // Starting the timer at float.MaxValue lets the first play pass the TimeOut check
            // straight away.
            _time = float.MaxValue;
        }

        public override void Load()
        {
            base.Load();
            ActualScene.AddUpdateObject(this);
        }

        public override void CanvasRender()
        {
            base.CanvasRender();

            // Draws a spoke from the first vertex to each of the others.
            var vertexes = GetVertexes();
            for (int i = 1; i < vertexes.Count(); i++)
                Canvas.DrawEdges(Color, new[] {vertexes[0], vertexes[i]});
        }
        
        /// <summary>
        /// Update clamps dist to at most Radius, so Linear gives 1 at the centre and 0 at the edge.
        /// Quadric squares that value and Cubic cubes it: at dist = Radius/2 they give 0.5, 0.25
        /// and 0.125. Any mode not listed leaves the volume at 0.
        /// </summary>
        private void SetVolume(float dist)
        {
            float volume = 0;
            switch (VolumeInterpolation)
            {
                case VolumeInterpolation.Stable: 
                    volume = StableVolume;
                    break;
                case VolumeInterpolation.Linear: 
                    volume = 1f - dist / Radius;
                    break;
                case VolumeInterpolation.Cubic: 
                    volume = 1f - dist / Radius;
                    volume = volume * volume * volume;
                    break;
                case VolumeInterpolation.Quadric:
                    volume = 1f - dist / Radius;
                    volume = volume * volume;
                    break;
            }
            SoundComponent.SetVolume(volume);
        }

        public void Stop(float fading)
        {
            SoundComponent?.Stop(fading);
            Mode = SoundSourceMode.Single;
            // With Single mode and the entry flag set, Update will not start another play until
            // Restart clears the flag.
            _inCircle = true;
        }

        public void Restart(bool circled)
        {
            if (circled)
                Mode = SoundSourceMode.Loop;
            else
                Mode = SoundSourceMode.Single;

            // Clearing the entry flag and re-enabling lets a later Update start a play once
            // TimeOut has passed.
            _inCircle = false;
            Enabled = true;
        }

        public override void Update(float time)
        {
            base.Update(time);
            if (!Enabled)
            {
                if (SoundComponent != null && SoundComponent.IsPlaying)
                    SoundComponent.Stop(0);

                return;
            }

            // The disabled case is handled above this line, so a sound is stopped even outside
            // play mode.
            if (!Package.PlayMode) return;
            if (SoundComponent == null) return;


            float dist = (ActualScene.Camera.AbsolutePosition - AbsolutePosition).GetLengthXY();
            // Clamping keeps the interpolation inputs within [0, Radius] when the camera is
            // outside the circle.
            if (dist > Radius) dist = Radius;


            _time += time;
            SetVolume(dist);
            if (SoundComponent.isPaused)
                SoundComponent.Pause();

            // While a play is running, only the volume above is refreshed.
            if (_isPlaying) return;

            if (!_isFirst && Randome)
            {
                // The pick is made only from components that are SoundComponent instances, and it
                // takes effect before each new play after the first check.
                var components = Components.Where(o => o is SoundComponent).ToList();
                var component = components[new Random().Next(components.Count)];
                SoundComponent = (SoundComponent)component;
            }
            _isFirst = false;

            // Single mode plays once per entry: the flag is set after each play and blocks this
            // path until Restart clears it.
            if (Mode == SoundSourceMode.Single && _inCircle) return;
            if (_time < TimeOut) return;

            _isPlaying = true;
            // The callback runs when the play finishes. Resetting _time there makes the next play
            // wait TimeOut seconds from the end of this one.
            SoundComponent.Play(Mode == SoundSourceMode.Loop).Callback = param =>
            {
                _time = 0;
                _isPlaying = false;
            };
            _inCircle = true;
            _triger++;

            // A RepeatCount of 0 never disables. With RepeatCount 3, the third started play
            // disables the source, and the disabled branch of Update takes over from the next
            // frame.
            if (_triger == RepeatCount && _triger != 0)
                Enabled = false;
        }

        /// <summary>
        /// Counts the plays started since construction.
        /// </summary>
        int _triger;
        /// <summary>
        /// Seconds added up since the last play finished; it is compared with TimeOut.
        /// </summary>
        float _time;
        float _prevolume;
        /// <summary>
        /// Set from the start of a play until its completion callback runs.
        /// </summary>
        bool _isPlaying;
        /// <summary>
        /// Set after a play starts or by Stop, cleared by Restart; in Single mode it blocks
        /// replays.
        /// </summary>
        bool _inCircle;
    }
}
