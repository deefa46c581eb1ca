/*
 * Drives a ground animal that runs left and right, idles at random and turns around when it
 * touches obstacles. Load reads the animator's AnimalOptions, builds the physics body with a
 * circle fixture and two edge sensors, then creates the state controller in the run state. Each
 * frame, UpdateFrame restarts any finished random timers, updates the controller and checks the
 * contact normals that OnCollision and OnSeparation keep in _contacts. It then pushes the current
 * direction into the run state. The timer callbacks flip the direction, toggle between idle and
 * run, and play the sound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Entities;
using RenriNex.Mathematics;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Npc.Animal
{
    public class AnimalBehavior : PrefabBehavior<AnimalBehaviorSharedOptions>, IUpdateFrameBehavior, ILoadBehavior, IBehaviorAnimationContainer
    {
        /// <summary>
        /// Filled in Load from the animator's native data model. AnimalController reads it in its
        /// constructor, so it must be set first.
        /// </summary>
        private AnimalOptions _animalOptions;
        private VisualObject _animal;
        private ISoundSource _sound;
        private AnimalController _controller;
        private readonly Dictionary<long, Vector> _contacts = new Dictionary<long, Vector>();
        private bool _hasFrontCollision;
        private bool _hasBackCollision;
        /// <summary>
        /// Sender's ScaleX as it was at load. The run state mirrors the sprite by sign and keeps
        /// this magnitude.
        /// </summary>
        private float _originScale;

        public AnimalOptions AnimalOptions
        {
            get
            {
                return _animalOptions;
            }
        }

        public float OriginScale
        {
            get
            {
                return _originScale;
            }
        }

        public void Load(LoadArgs e)
        {
            // The animator must be read before the controller is created, because AnimalController
            // calls FindAnimation, which searches _animal's components.
            _animal = Options.InternalOptions.Animator;
            _originScale = Sender.ScaleX;
            _animalOptions = _animal.NativeDataModel as AnimalOptions;
            // Load stops with an exception when the animator's native data is missing or is not an
            // AnimalOptions.
            if (_animalOptions == null)
            {
                throw new Exception("Animal options are inavaliable");
            }
            _sound = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundSource);
            Sender.DynamicBody = true;
            Sender.FixedRotation = true;
            Sender.AddCircleFixture("fixture", Vector.Empty, Options.InternalOptions.FixtureRadius, ObjectCategory.Player, ObjectCategory.Ground | ObjectCategory.Obstacle | ObjectCategory.Platform);
            // The two sensors are 10 wide and as tall as the fixture's diameter. They sit at
            // +radius and -radius on X, on the front and back edges of the circle.
            _frontBreak = Sender.AddRectSensor("front_break", new Vector(Options.InternalOptions.FixtureRadius, 0), 10, Options.InternalOptions.FixtureRadius * 2, ObjectCategory.Ground | ObjectCategory.Obstacle | ObjectCategory.Platform);
            _backBreak = Sender.AddRectSensor("back_break", new Vector(-Options.InternalOptions.FixtureRadius, 0), 10, Options.InternalOptions.FixtureRadius * 2, ObjectCategory.Ground | ObjectCategory.Obstacle | ObjectCategory.Platform);
            Sender.Rotation = 0;
            Sender.CreateCollider();
            // The handlers are attached to PhisicalBody after CreateCollider has run.
            Sender.PhisicalBody.OnCollision = OnCollision;
            Sender.PhisicalBody.OnSeparation = OnSeparation;
            _controller = new AnimalController(this);
            _controller.SetState<AnimalStateRun>();
        }

        /// <summary>
        /// Each timer field is null while no timer is pending. Its callback sets it back to null,
        /// so UpdateFrame starts a new timer with a fresh random delay.
        /// </summary>
        private Timer _timer;
        private Timer _timerSound;
        private Timer _timerChangeState;
        private Sensor _frontBreak;
        private Sensor _backBreak;


        public void UpdateFrame()
        {
            if (!Scene.IsLoaded)
            {
                return;
            }
            if (_timerChangeState == null)
            {
                // Switches between idle and run after 2 to 5 seconds.
                _timerChangeState = Timer.StartTimer(Sender.Scene, SetIdleState, MathF.Random(2f, 5f));
            }
            if (_timer == null)
            {
                _timer = Timer.StartTimer(Sender.Scene, ChangeDirection, MathF.Random(1.5f, 3f));
            }
            if (_timerSound == null)
            {
                _timerSound = Timer.StartTimer(Sender.Scene, PlaySound, MathF.Random(2f, 5f));
            }
            _controller.Update();
            _hasFrontCollision = false;
            _hasBackCollision = false;
            foreach (var contact in _contacts)
            {
                // With a normal of (0.9, 0.1), dot is 0.9. That is above 0.7, so the animal counts
                // a front collision and runs with direction +1.
                var dot = Vector.DotProduct(contact.Value, Vector.AxisX);
                // The loop stops at the first contact that matches either test. At most one
                // direction change happens per frame.
                if (dot > 0.7f || !_backBreak.IsActive)
                {
                    _hasFrontCollision = true;
                    _controller.SetState<AnimalStateRun>();
                    _directionX = 1;
                    break;
                }
                if (dot < -0.7f || !_frontBreak.IsActive)
                {
                    _hasBackCollision = true;
                    _controller.SetState<AnimalStateRun>();
                    _directionX = -1;
                    break;
                }
            }
            // The direction is written only while the run state is active. In idle it waits in
            // _directionX until run resumes.
            var state = _controller.CurrentState as AnimalStateRun;
            if (state != null)
            {
                state.Direction = _directionX;
            }
            
        }

        private void OnSeparation(BranoniaFixture fixtureA, BranoniaFixture fixtureB)
        {
            // Both fixture ids are packed into one key. For ids 3 and 5, the key is 3 × 2^32 + 5 =
            // 12884901893. The same packing is used in OnCollision, so a separation removes the
            // entry that the collision added.
            long key = ((long)fixtureA.Id << 32) + fixtureB.Id;
            if (_contacts.ContainsKey(key))
            {
                _contacts.Remove(key);
            }
        }

        /// <summary>
        /// Horizontal run direction, either 1 or -1. The timer flips it, and contacts in
        /// UpdateFrame override it.
        /// </summary>
        private float _directionX = 1;

        private bool OnCollision(BranoniaFixture fixtureA, BranoniaFixture fixtureB, BranoniaContact contact)
        {
            // A pair of two sensors returns false and records nothing.
            if (fixtureA.IsSensor && fixtureB.IsSensor)
            {
                return false;
            }
            // Two solid fixtures return true without recording a normal. Only a pair of one sensor
            // and one solid fixture reaches the code below.
            if (!fixtureA.IsSensor && !fixtureB.IsSensor)
            {
                return true;
            }
            contact.CalcWorldNormal();
            // A near-zero normal gives no usable direction, so it is not stored.
            if (contact.WorldNormal.GetLengthXY() < 0.00000001f)
            {
                return true;
            }
            long key = ((long)fixtureA.Id << 32) + fixtureB.Id;
            if (!_contacts.ContainsKey(key))
            {
                _contacts.Add(key, contact.WorldNormal);
            }
            else
            {
                // A contact that persists has its normal refreshed, so UpdateFrame always sees the
                // latest one.
                _contacts[key] = contact.WorldNormal;
            }

            return true;
        }

        private void ChangeDirection(object sender, EventArgs eventArgs)
        {
            _directionX = -_directionX;
            _timer = null;
        }

        private void PlaySound(object sender, EventArgs eventArgs)
        {
            if (_sound != null){
                _sound.Play(false);
            }
            _timerSound = null;
        }

        private void SetIdleState(object sender, EventArgs e)
        {
            if (_controller.CurrentState is AnimalStateRun)
            {
                _controller.SetState<AnimalStateIdle>();
            }
            else
            {
                _controller.SetState<AnimalStateRun>();
            }
            _timerChangeState = null;
        }

        public BasicAnimation FindAnimation(string name)
        {
            // Returns the first BasicAnimation on the animator with an exactly matching name, or
            // null.
            return _animal.Components.OfType<BasicAnimation>().FirstOrDefault(a => a.Name == name);
        }
    }

    public class AnimalBehaviorSharedOptions : BasicPrefabBehaviorOptions<AnimalBehaviorInternalOptions>
    {
    }
}
