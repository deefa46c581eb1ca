/*
 * Drives a bird NPC that walks about while eating and switches to flying when a Player-category
 * object enters its sensor. Load reads the bird's BirdOptions, adds the sensor, builds the
 * controller and picks a movement strategy from the configured trajectory. Each frame, UpdateFrame
 * flips the wandering direction on a random timer, updates the controller and sets the active
 * state's direction. It then handles the sensor trigger and lets the movement object move the
 * sender by LinearVelocityX/Y.
 */
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using System;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
    public class BirdBehavior : PrefabBehavior<BirdBehaviorSharedOptions>, IUpdateFrameBehavior, ILoadBehavior, IBehaviorAnimationContainer
	{
        public BasicAnimation Run;

        public ISoundSource Sound;

        public bool HasFrontCollision;

        public bool HasBackCollision;

        private BirdController _controller;

        private VisualObject _birdObject;

        private float _dir = 1;

        private BirdMovement _movement;

        public BirdOptions BirdOptions;

        public Sensor PlayerSensor;

        /// <summary>
        /// Speed that the movement classes read per 0.01 time units. It is scaled by the frame time
        /// in BirdMovement.
        /// </summary>
        public float LinearVelocityX;

        public float LinearVelocityY;

        /// <summary>
        /// Null while no direction flip is pending. ChangeDirection clears it, so UpdateFrame
        /// starts the next one.
        /// </summary>
        private Timer _timer;


        public void Load(LoadArgs e)
        {
            _birdObject = Options.InternalOptions.BirdObject;
            BirdOptions = _birdObject.NativeDataModel as BirdOptions;
            if (BirdOptions == null)
            {
                throw new Exception("Bird options are inavaliable");
            }
            Sound = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundSource);
            // Detects Player-category objects only.
            PlayerSensor = Sender.AddCircleSensor("player_sensor", Vector.Empty, Options.InternalOptions.PlayerSensorRadius, ObjectCategory.Player);
            Sender.CreateCollider();
            _controller = new BirdController(this);
            // Makes the initial wandering direction left instead of right.
            if (Options.ReverseDirection)
            {
                _dir = -1;
            }
            switch (Options.InternalOptions.Trajectory)
            {
                case Trajectory.Seagull:
                    _movement = new SeagullMovement();
                    break;
                case Trajectory.Bat:
                    _movement = new BatMovement();
                    break;
                // Any trajectory other than Bat falls back to seagull movement.
                default:
                    _movement = new SeagullMovement();
                    break;
            }
            // Both fields must be set before the first DoUpdate, which reads Behavior and moves
            // Sender.
            _movement.Behavior = this;
            _movement.Sender = Sender;
            _controller.SetState<BirdStateEat>();
        }

        private void ChangeDirection(object sender, EventArgs eventArgs)
        {
            _dir = -_dir;
            _timer = null;
        }



        public void UpdateFrame()
        {
            if (_timer == null)
            {
                _timer = Timer.StartTimer(Sender.Scene, ChangeDirection, MathF.Random(1.5f, 3f));
            }
            _controller.Update();
            var state = _controller.CurrentState as IStateDirection;
            // The eat state follows the random wandering direction. Every other state that takes a
            // direction gets a fixed heading: -1 with ReverseDirection, otherwise 1.
            if (state is BirdStateEat)
            {
                state.Direction = _dir;
            }
            else if (state != null)
            {
                state.Direction = Options.ReverseDirection ? -1 : 1;
            }
            if (PlayerSensor.IsActive)
            {
                // The sensor is disabled before the state change, so the switch to flying fires
                // only once.
                PlayerSensor.Enabled = false;
                _controller.SetState<BirdStateFly>();
            }
            // Movement runs every frame, whatever the state, using the current LinearVelocityX/Y.
            _movement.DoUpdate();
        }

        public BasicAnimation FindAnimation(string name)
        {
            return _birdObject.FindComponent<BasicAnimation>(name);
        }
    }

    public class BirdBehaviorSharedOptions : BasicPrefabBehaviorOptions<BirdBehaviorInternalOptions>
    {
        public bool ReverseDirection { get; set; }
    }
}
