/*
 * Plays a sound resource for the object that owns it, on a chosen channel. Load gets the effect
 * through the content loader, creates a playback instance once and may start looped playback. Play
 * passes the component to the package's sound player, adds it to the scene's update list and
 * resets the elapsed-time counter. Update then advances that counter and removes the component
 * from the list once playback counts as finished. The one _playState object is what script callers
 * receive, and its IsExecuting flag follows playback from Play until Update or Stop clears it.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.RuntimeSerialization;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Sound;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform.Sound;
using RenriNex.Script;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.Components
{
    [GenerateBooster]
    public class SoundComponent : ObjectComponent<VisualObject>, IPreload
    {
        /// <summary>
        /// Starting at -1 means that the first SetVolume call with any non-negative value passes
        /// the change check.
        /// </summary>
        private float _prevVolume = -1;

        public ISoundEffectInstance NativeInstance => _soundEffectInstance?.NativeInstance;

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Resources")]
        [BranoniaDisplayName("SoundChanel")]
        [BranoniaDescription("SoundChanel description")]
        public SoundChanel SoundChanel { get; set; }

        [BranoniaUrl]
        [BranoniaCategory("Resources")]
        [BranoniaDisplayName("SoundEffect")]
        [BranoniaDescription("SoundEffect description")]
        [BranoniaBrowsable(true)]
        public ResourceSoundEffect SoundEffect
        {
            get { return _soundEffect; }
            set
            {
                _soundEffect = value;
            }
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Global Information")]
        [BranoniaDisplayName("AutoPlay")]
        [BranoniaDescription("AutoPlay description")]
        public bool AutoPlay { get; set; }

        public void Preload(LoadArgs e)
        {
            // Loads the effect ahead of time. Load later calls the same loader again and uses its
            // result.
            e.Content.LoadSoundEffect(SoundEffect);
        }

        public override void Load(LoadArgs args)
        {
            var soundEffect = args.Content.LoadSoundEffect(SoundEffect);

            if (soundEffect == null)
                return;

            // An existing instance is kept, including one given through SetSoundEffectInstance, so
            // a repeated Load does not replace it.
            if (_soundEffectInstance == null)
            {
                var effectInstance = soundEffect.CreateInstance();
                SetSoundEffectInstance(effectInstance);
            }

            // Auto-played sounds always loop.
            if (AutoPlay)
                Play(true);
        }

        public override void Unload(IComponentsLoader content)
        {
            // Dropping the instance first makes IsPlaying return false and Duration return 0 until
            // the next Load creates a new instance.
            _soundEffectInstance = null;
            content.UnloadSoundEffect(SoundEffect);
        }

        public SoundComponent()
        {
        }

        public SoundComponent(string name)
            : base(name)
        {
        }

        public void SetVolume(float value)
        {
            // Changes under 0.01 are ignored. For example, after 0.5, a call with 0.505 returns
            // early and a call with 0.52 is applied. The stored value is updated even when there
            // is no instance yet.
            if (Math.Abs(_prevVolume - value) < 0.01)
                return;

            _prevVolume = value;

            _soundEffectInstance?.SetVolume(value);
        }

        [BranoniaBrowsable(false)]
        public bool isPaused => _paused;

        [BranoniaBrowsable(false)]
        public bool IsPlaying
        {
            get
            {
                if (_soundEffectInstance == null)
                    return false;
                // Reads only the instance's stopped flag, so a paused sound can still report as
                // playing.
                return !_soundEffectInstance.IsStoped;
            }
        }

        public void SetSoundEffectInstance(object instance)
        {
            // An object of another type leaves the field null, and the tagging step below is
            // skipped.
            _soundEffectInstance = instance as SoundEffectInstance;
            if (_soundEffectInstance != null)
            {
                // Tags the native instance with the path of the component's Source.
                _soundEffectInstance.NativeInstance.UserData = Source.Path;
            }
        }

        public object GetSoundEffectInstance()
        {
            return _soundEffectInstance;
        }

        public void Pause()
        {
            if (_paused)
                _soundEffectInstance.Resume();
            else
                _soundEffectInstance.Pause();
            // This toggles the flag, so a second call resumes. Update stops advancing time while
            // the flag is true.
            _paused = !_paused;
        }

        public ScriptCommandState GetState()
        {
            return _playState;
        }

        /// <summary>
        /// Returns Empty without playing when there is no package. Otherwise it returns the same
        /// shared state object on every call, so callers can poll IsExecuting.
        /// </summary>
        public ScriptCommandState Play(bool looped = false)
        {
            if (Package == null) return ScriptCommandState.Empty;

            _playState.IsExecuting = true;

            if (_soundEffectInstance != null)
                _soundEffectInstance.Chanel = (SoundEffectChanel)SoundChanel;

            Package.SoundPlayer.PlaySound(this, looped);

            ActualScene.AddUpdateObject(this);

            _actualTime = 0.0f;

            return _playState;
        }

        bool _paused = false;

        public float GetActualTime()
        {
            return _actualTime;
        }

        public float Duration
        {
            get
            {
                if (_soundEffectInstance == null)
                    return 0;

                // Scales the instance duration down by 1000. A result under 0.001 falls back to
                // the Duration of the SoundEffect resource.
                var d = _soundEffectInstance.Duration/1000;

                if (d < 0.001f)
                    d = SoundEffect.Duration;

                return d;
                    
            }
        }

        /// <summary>
        /// Returns at once while paused, so elapsed time stops advancing and the component stays
        /// registered.
        /// </summary>
        public override void Update(float time)
        {
            if (_paused)
                return;

            if (_soundEffectInstance != null && !_soundEffectInstance.IsLooped)
            {
                // For a non-looped sound, playback counts as finished once elapsed time passes
                // Duration plus 0.1. With a 2-second duration, removal happens on the first tick
                // after the counter exceeds 2.1.
                if (_actualTime > Duration + 0.1f)
                {
                    _playState.IsExecuting = false;
                    ActualScene.RemoveUpdateObject(this);
                }

                // The channel is applied again on each tick, so a channel change takes effect
                // during playback.
                _soundEffectInstance.Chanel = (SoundEffectChanel)SoundChanel;
            }
            else if (_soundEffectInstance == null || _soundEffectInstance.IsStoped)
            {
                _playState.IsExecuting = false;
                ActualScene.RemoveUpdateObject(this);
            }

            // Advances by Settings.LastUpdateTime rather than by the time argument, and still
            // advances on the tick that removes the component.
            _actualTime += Settings.LastUpdateTime;
        }

        public override IEnumerable<Resource> GetResources()
        {
            // Refreshes the stored resource against the package before reporting it.
            Resource.Renew(ref _soundEffect, Package);
            return new Resource[] {SoundEffect};
        }

        /// <summary>
        /// Clears the executing flag and the callback on the shared state, and removes the
        /// component from the update list.
        /// </summary>
        public void Stop(float fading = 0)
        {
            Package.SoundPlayer.StopSound(this);

            _playState.IsExecuting = false;
            _playState.Callback = null;
            
            ActualScene.RemoveUpdateObject(this);
        }

        public override Type[] GetSupportedClasses()
        {
            return new[]
            {
                typeof(Sprite),
                typeof(SpriteItem),
                typeof(Dummy),
                typeof(Skeleton),
                typeof(Geometry),
                typeof(ParticlesEmitter),
                typeof(MeshSpriteItem)
            };
        }

        SoundEffectInstance _soundEffectInstance;

        ResourceSoundEffect _soundEffect;

        /// <summary>
        /// Readonly, so Play and GetState always hand out this same object.
        /// </summary>
        readonly ScriptCommandState _playState = new ScriptCommandState();

        float _actualTime;

        /// <summary>
        /// Detaches Object during the clone so that the serializer does not copy the owner, and
        /// passes the Event and Resource types in its config. The owner is put back on this
        /// component in both outcomes, and the clone also gets the owner when the clone succeeds.
        /// </summary>
        public SoundComponent ModernClone()
        {
            var o = Object;
            Object = null;
            
            var clone = RuntimeSerializer.Default.Clone(this, new RuntimeSerializerConfig(new[] {typeof(Event), typeof(Resource)})) as SoundComponent;

            if (clone == null)
            {
                Object = o;
                return null;
            }

            clone.Object = o;
            Object = o;

            return clone;
        }
    }
}
