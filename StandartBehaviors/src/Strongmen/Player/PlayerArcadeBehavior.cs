/*
 * Drives an auto-running arcade player character. Each frame, input from the touch screen, gamepad
 * or mouse and keyboard becomes a jump request (RightTap) and a LeftTap flag. Frames are split
 * into at most two DoUpdate steps. Each step moves the logical Position using run speed, jump
 * velocity and gravity against raycast floors and ceilings, lets PlayerController pick animation
 * states, drags a physics joint to the result and broadcasts position and health events. The drawn
 * position is a Y-rate-limited copy of Position, and the camera follows it through
 * CameraController. Load must run before any update, because it builds the controller, fixture,
 * joint and camera state. The event handlers change health, superpower, facing and the end of the
 * level between steps.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.GameServices;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Adapters;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.Helpers;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;
using RenriNex.Platform;
using RenriNex.Platform.Input;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Spine;
using RenriNex.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerArcadeBehavior : PrefabBehavior<PlayerArcadeBehaviorSharedOptions>,
        IMotionBehavior, ILoadBehavior, IUpdateBehavior, IBehaviorDebugRender,
        IBehaviorEventListener<EventDataHealthPicked>,
        IBehaviorEventListener<EventDataEnemyAttack>,
        IBehaviorEventListener<EventDataPlayerDamageContact>,
        IBehaviorEventListener<EventDataEnemyCirlceAttack>,
        IBehaviorEventListener<EventDataSuperpowerActivated>,
        IBehaviorEventListener<EventDataSuperpowerDeactivated>,
        IBehaviorEventListener<EventDataScriptMessage>,
        IBehaviorEventListener<EventDataPlayerTramploline>,
        IBehaviorAnimationContainer,
        IPlayerStarter

    {
        /// <summary>
        /// Health object broadcast every DoUpdate. Load resets it to Constants.StartHealth, hits
        /// subtract Constants.HealthIncrement, pickups add it, and IsDead treats anything below
        /// 0.01 as dead.
        /// </summary>
        public EventDataPlayerHealth EventDataPlayerHealth = new EventDataPlayerHealth();

        public PlayerArcadeBehaviorInternalOptions InternalOptions { get { return Options.InternalOptions; } }

        /// <summary>
        /// Skeleton taken from the animations container in Load. GetBonePosition and FindAnimation
        /// return empty or null when it is absent.
        /// </summary>
        public Skeleton PlayerSkeleton;
        /// <summary>
        /// Talk animation and its own state, kept apart from the main animation. UpdateTalk applies
        /// it on top of the skeleton pose while a voice is playing.
        /// </summary>
        private ISpineAnimation _talkAnimation;
        private ISpineAnimationState _talkState;

        /// <summary>
        /// Contacts currently touching the player's body, keyed by the pair of fixture ids built in
        /// OnCollision and removed again in OnSeparation.
        /// </summary>
        public Dictionary<long, BranoniaContact> Contacts = new Dictionary<long, BranoniaContact>();
        /// <summary>
        /// Vertices of the progress polyline, used to compute PathPercent in the change-position
        /// event. It stays null when no progress path is set.
        /// </summary>
        public Vector[] Path;
        public int AttackIndex;
        /// <summary>
        /// Camera depth captured once in Load and kept as the camera Z.
        /// </summary>
        private float _cameraZ;

        /// <summary>
        /// Current forward speed. DoUpdate accelerates it toward MaxLinearVelocityX while grounded
        /// and never lets it drop below RunMinVelocity.
        /// </summary>
        public float ActualLinearVelocityX;
        /// <summary>
        /// Upper limit for ActualLinearVelocityX. Within this class it is written through the
        /// LinearVelocityX setter.
        /// </summary>
        public float MaxLinearVelocityX;

        /// <summary>
        /// Set by DoUpdate: true when snapped to the floor, or when within OnGroundsSensor of it
        /// and not rising. Input code checks it before allowing a jump.
        /// </summary>
        public bool IsOnGround;
        /// <summary>
        /// Updated by GetBottomCollisions when asked to test platforms. It chooses the platform
        /// variants of the step and landing sounds.
        /// </summary>
        public bool IsOnPlatform;

        private PlayerController _controller;
        /// <summary>
        /// Jump request from a trampoline. The next DoUpdate applies ForceJumpVelocity regardless
        /// of ground state and then clears it.
        /// </summary>
        public bool ForceJump;
        public float ForceJumpVelocity;
        /// <summary>
        /// Jump request. Input code sets it only while grounded and not rising, and DoUpdate clears
        /// it when the jump is taken.
        /// </summary>
        public bool RightTap;
        public bool LeftTap;
       
        /// <summary>
        /// Ratio of current to maximum run speed, recomputed while nothing blocks the player's
        /// front.
        /// </summary>
        public float RunAnimationScale;
        /// <summary>
        /// Configured run speeds captured in Load before Motile zeroes them. Input scales these
        /// copies to set the live RunVelocity and RunMinVelocity.
        /// </summary>
        public float RunVelocityBackup;
        public float RunMinVelocityBackup; 
        /// <summary>
        /// Right mouse button state from the previous ProcessInput, so a jump fires only on the
        /// press transition.
        /// </summary>
        public bool _prevRightTapState;
      
        /// <summary>
        /// Data model of the skeleton, read as player options. Its absence skips the circle fixture
        /// and debug recording.
        /// </summary>
        public PlayerArcadeBehaviorOptions SkeletonOptions;
        /// <summary>
        /// Fixed joint created in Load. DoUpdate moves it to Position every step, so the physics
        /// body is pulled to wherever the code places the player.
        /// </summary>
        private BranoniaFixedJoint _joint;
        /// <summary>
        /// First Mesh2D child, moved out of the player in Load and rebuilt each step as a ground
        /// shadow.
        /// </summary>
        private Mesh2D _shadow;
        /// <summary>
        /// Second Mesh2D child, moved out like the shadow and shown as a fading punch quad.
        /// </summary>
        private Mesh2D _punch;
        /// <summary>
        /// Twenty percent of the viewport height. Motion events with a scaled window Y below it are
        /// ignored, and it bounds the area given to SetBlockMotions.
        /// </summary>
        private float _offset;
        /// <summary>
        /// Logical position integrated each step. The drawn position is _actualPosition, which may
        /// lag behind it in Y.
        /// </summary>
        public Vector Position;

        private const ObjectCategory TopCollisionsCategory = ObjectCategory.Obstacle | ObjectCategory.Ground;
        private const ObjectCategory BottomCollisionsCategory = ObjectCategory.Obstacle | ObjectCategory.Ground | ObjectCategory.Platform;

        /// <summary>
        /// Reset to GravityDown every DoUpdate before it is used.
        /// </summary>
        public float Gravity = (-30f);
        public Vector[] ShadowVertices;

        /// <summary>
        /// Two quads of four vertices each, the left and right halves of the shadow, reused every
        /// frame.
        /// </summary>
        private RenderVertexModel[] _renderShadowVertices = new RenderVertexModel[8];
        /// <summary>
        /// Six indices per quad for the two shadow quads, filled by the quad indexer.
        /// </summary>
        private ushort[] _renderShadowIndices = new ushort[12];
       
        /// <summary>
        /// Seconds since the last punch started. Starting at PunchDuration makes the first
        /// UpdatePunch compute zero alpha, so the punch begins invisible.
        /// </summary>
        private float _punchTime = PunchDuration;

        /// <summary>
        /// Half the side of the punch quad, giving a 200 by 200 square centred on its position.
        /// </summary>
        private const float PunchSize = 100f;
        /// <summary>
        /// Length of the punch fade, in seconds.
        /// </summary>
        private const float PunchDuration = 0.3f;
        /// <summary>
        /// Minimum time between punch starts. StartPunch ignores calls made earlier than this.
        /// </summary>
        private const float PunchTimeout = 0.5f;
       
        /// <summary>
        /// Horizontal camera offset read from the camera in Load. DoUpdate sets its sign to match
        /// the facing direction.
        /// </summary>
        private float _cameraXOffset;
        private float _cameraActualXOffset;

        /// <summary>
        /// Accumulated step time while the player is not idle. It drives the shadow pulse and debug
        /// statistics.
        /// </summary>
        private float _time;
        public bool FrontCollision;
        /// <summary>
        /// False until the first DoUpdate, which plays the start-level sound once.
        /// </summary>
        private bool _started;
        /// <summary>
        /// Camera position components. Load sets them from the starting position, and
        /// UpdateCameraSimple advances X.
        /// </summary>
        private float _actualCameraPositionX;
        private float _actualCameraPositionY;
        private float _actualCameraPositionZ;
        public bool IsLanding;
        public bool HasFrontCollision;

        /// <summary>
        /// Distance travelled along recorded debug samples, summed in DebugRender.
        /// </summary>
        private float _len;

        /// <summary>
        /// Punch quad corners, with texture coordinates from 0 to 1 spanning the whole texture.
        /// </summary>
        private RenderVertexModel[] _renderPunchVertices = new RenderVertexModel[]
        {
            new RenderVertexModel(-PunchSize, -PunchSize, 0f, Color.White.Value, 0f, 0f),
            new RenderVertexModel(PunchSize, -PunchSize, 0f, Color.White.Value, 1f, 0f),
            new RenderVertexModel(PunchSize, PunchSize, 0f, Color.White.Value, 1f, 1f),
            new RenderVertexModel(-PunchSize, PunchSize, 0f, Color.White.Value, 0f, 1f),
        };
        /// <summary>
        /// Two triangles covering the punch quad.
        /// </summary>
        private ushort[] _renderPunchIndices = new ushort[]
        {
            0, 1, 2, 0, 2, 3
        };

        /// <summary>
        /// Position as drawn. X and Z copy Position, while Y moves toward it at no more than
        /// Constants.PlayerMaxVelocityY per second.
        /// </summary>
        private Vector _actualPosition;

        /// <summary>
        /// Set by RecieveDamage and reported once in the next change-position event, then cleared.
        /// </summary>
        private bool _receivedDamage;

        /// <summary>
        /// While true, damage is ignored and a circle attack around the player is raised every
        /// step.
        /// </summary>
        public bool Superpower;

        /// <summary>
        /// Set by the end-level script message. Update then only stops step particles.
        /// </summary>
        private bool _finish;

        /// <summary>
        /// Makes RiseDefeat act once until the next Load.
        /// </summary>
        private bool _risedDefeat;

        /// <summary>
        /// GUI bus events looked up by name on first use and then reused.
        /// </summary>
        private Event _eventDefeatGui;
        private Event _eventFinishLevel;
        /// <summary>
        /// Pending delayed after-hit sound. While it is set, StartThreat does nothing.
        /// </summary>
        private Timer _afterTimer;

        /// <summary>
        /// Event object reused for every position broadcast instead of being allocated per step.
        /// </summary>
        private EventDataPlayerChangePosition _changePosition = new EventDataPlayerChangePosition();
        
        /// <summary>
        /// Arguments reused for the sub-steps that Update passes to DoUpdate.
        /// </summary>
        private UpdateArgs _stepArgs = new UpdateArgs();

        /// <summary>
        /// Buffer filled with the currently playing voices when deciding whether the player is
        /// talking.
        /// </summary>
        private List<ISoundSource> _sounds = new List<ISoundSource>();

        /// <summary>
        /// Write-only. Assigning it sets the run speed cap MaxLinearVelocityX, not the current
        /// speed.
        /// </summary>
        public float LinearVelocityX
        {
            set
            {
                MaxLinearVelocityX = value;
            }
        }

        /// <summary>
        /// Vertical velocity in the same units as run speed. DoUpdate moves Y by LinearVelocityY /
        /// 0.01 per second, so 5 means 500 units per second.
        /// </summary>
        public float LinearVelocityY { get; set; }

        /// <summary>
        /// Passes straight through to the owning object's absolute position.
        /// </summary>
        [BranoniaPropertyIgnore]
        public Vector AbsolutePosition
        {
            get
            {
                return Sender.AbsolutePosition;
            }
            set
            {
                Sender.AbsolutePosition = value;
            }
        }

        /// <summary>
        /// Created in Load from the scene camera and fed the drawn position every step.
        /// </summary>
        private CameraController _cameraController;
        /// <summary>
        /// Reused superpower attack event. Its hit sound and starter are filled the first time it
        /// is raised.
        /// </summary>
        private EventDataPlayerCirlceAttack _eventDataPlayerCirlceAttack = new EventDataPlayerCirlceAttack();

        /// <summary>
        /// Height of the new position above the floor found this step.
        /// </summary>
        public float DistanceToGround { get; set; }
        /// <summary>
        /// Multiplier on horizontal movement, set by superpower activation and reset to 1 on
        /// deactivation.
        /// </summary>
        public float VelocityScale = 1f;

        public Matrix GetFullTransform()
        {
            return Sender.GetFullTransform();
        }

        /// <summary>
        /// Offset is converted to float for the skeleton lookup. Vector.Empty is returned when
        /// there is no skeleton.
        /// </summary>
        public Vector GetBonePosition(string name,int offset)
        {
            if (this.PlayerSkeleton != null)
            {
                return this.PlayerSkeleton.GetBonePosition(name, (float)offset);
            }
            return Vector.Empty;
        }

        /// <summary>
        /// Turns device state into RightTap, LeftTap and, for Motile players, run direction and
        /// speed. A touch screen takes precedence and returns early. The gamepad is read only for
        /// Motile players. When a mouse exists, its block clears both taps again, so any taps set
        /// by the gamepad are lost and the mouse and keyboard decide. A jump is granted only while
        /// IsOnGround is true and LinearVelocityY is at most 0.1.
        /// </summary>
        public void ProcessInput()
        {
            if (PlatformFacade.TouchScreen != null)
            {
                // Taps are rebuilt from the current touches. A touch left of the horizontal middle
                // sets LeftTap. Other touches assign RightTap, so the last right-side touch
                // decides its value.
                LeftTap = false;
                RightTap = false;
                foreach (Touch t in PlatformFacade.TouchScreen.GetTouches())
                {
                    if (t.PercentPosition.x < 0.5f)
                    {
                        LeftTap = true;
                    }
                    else
                    {
                        RightTap = IsOnGround && LinearVelocityY <= 0.1f;
                    }
                }
                return;
            }
            else if (PlatformFacade.Gamepad != null && Options.InternalOptions.Motile)
            {
                LeftTap = false;
                RightTap = false;
                // The stick with the larger absolute deflection wins. For example, LeftX 0.3 and
                // RightX -0.8 give -0.8: the player faces backward and runs at 0.8 of the
                // configured speed.
                float velocity = 0f;
                float x1 = PlatformFacade.Gamepad.GetAxis(GamepadAxis.LeftX);
                float x2 = PlatformFacade.Gamepad.GetAxis(GamepadAxis.RightX);
                if (MathF.Abs(x1) > MathF.Abs(x2))
                {
                    velocity = x1;
                }
                else
                {
                    velocity = x2;
                }

                // Small deflections leave the facing unchanged, so releasing the stick does not
                // turn the player around.
                if (MathF.Abs(velocity) > 0.001f)
                {
                    Options.ReverseDirection = velocity < 0f;
                }


                // Speed is proportional to deflection, so a centred stick sets both run speeds to
                // zero and the player stops.
                Options.InternalOptions.RunVelocity = MathF.Abs(velocity) * RunVelocityBackup;
                Options.InternalOptions.RunMinVelocity = MathF.Abs(velocity)* RunMinVelocityBackup;

                if (PlatformFacade.Gamepad.IsKeyPressed(GamepadKeys.RS) || PlatformFacade.Gamepad.IsKeyPressed(GamepadKeys.RT))
                {
                    RightTap |= IsOnGround && LinearVelocityY <= 0.1f;
                }
                LeftTap |= PlatformFacade.Gamepad.IsKeyPressed(GamepadKeys.LT)
                    || PlatformFacade.Gamepad.IsKeyPressed(GamepadKeys.LS);
            }
            if (PlatformFacade.Mouse != null)
            {
                LeftTap = false;
                RightTap = false;
                // A jump fires only on the frame the right button goes down. Holding it does not
                // repeat the jump.
                bool currentRightTap = PlatformFacade.Mouse.IsKeyPressed(MouseButton.Right);
                if (currentRightTap != _prevRightTapState && currentRightTap)
                {
                    RightTap |= IsOnGround && LinearVelocityY <= 0.1f;
                }
                _prevRightTapState = currentRightTap;
                LeftTap |= PlatformFacade.Mouse.IsKeyPressed(MouseButton.Left);

                if (Options.InternalOptions.Motile && PlatformFacade.Keyboard != null)
                {
                    // Holding Shift or Control slows keyboard movement to 30 percent of the
                    // configured speeds.
                    float velocityScale = 1f;
                    if (PlatformFacade.Keyboard.IsKeyPressed(KeyboardKeys.LeftShift) ||
                        PlatformFacade.Keyboard.IsKeyPressed(KeyboardKeys.LeftControl))
                    {
                        velocityScale = 0.3f;
                    }
                    
                    if (PlatformFacade.Keyboard.IsKeyPressed(KeyboardKeys.Q))
                    {
                        LeftTap = true;
                    }
                    // Right or D is the jump key here. Moving forward uses Up or W.
                    if (
                        PlatformFacade.Keyboard.IsKeyPressed(KeyboardKeys.Right) ||
                        PlatformFacade.Keyboard.IsKeyPressed(KeyboardKeys.D))
                    {
                        RightTap |= IsOnGround && LinearVelocityY <= 0.1f;
                    }

                    // Left or A runs backward, and Up or W runs forward. With neither held, both
                    // run speeds are zeroed, so a Motile player stands still.
                    if (PlatformFacade.Keyboard.IsKeyPressed(KeyboardKeys.Left) ||
                        PlatformFacade.Keyboard.IsKeyPressed(KeyboardKeys.A))
                    {
                        Options.ReverseDirection = true;
                        Options.InternalOptions.RunVelocity = velocityScale * RunVelocityBackup;
                        Options.InternalOptions.RunMinVelocity = velocityScale * RunMinVelocityBackup;
                    }
                    else if (
                        PlatformFacade.Keyboard.IsKeyPressed(KeyboardKeys.Up) ||
                        PlatformFacade.Keyboard.IsKeyPressed(KeyboardKeys.W))
                    {
                        Options.ReverseDirection = false;
                        Options.InternalOptions.RunVelocity = velocityScale * RunVelocityBackup;
                        Options.InternalOptions.RunMinVelocity = velocityScale * RunMinVelocityBackup;
                    }
                    else
                    {
                        Options.InternalOptions.RunVelocity = 0f;
                        Options.InternalOptions.RunMinVelocity = 0f;
                    }

                }
            }
        }

        /// <summary>
        /// Handles raw motion events only when no touch screen and no mouse are present, since
        /// either one makes ProcessInput the source of taps. Events in the strip below _offset are
        /// skipped.
        /// </summary>
        public void Motion(MotionArgs e)
        {
            if (PlatformFacade.TouchScreen != null)
            {
                return;
            }
            if (PlatformFacade.Mouse != null)
            {
                return;
            }
            foreach (MotionInfo motionInfo in e.MotionInfos)
            {
                if (motionInfo.PositionWindowScaled.y < _offset)
                {
                    continue;
                }
                if (motionInfo.Type == MotionType.Down)
                {
                    // The right half of the screen jumps and the left half sets LeftTap. Any event
                    // other than Down or Move releases both taps.
                    if (motionInfo.PositionWindowScaled.x > base.Scene.ViewPortWidth * 0.5f)
                    {
                        RightTap = this.IsOnGround && this.LinearVelocityY <= 0.1f;
                    }
                    else
                    {
                        LeftTap = true;
                    }
                }
                else if (motionInfo.Type != MotionType.Move)
                {
                    RightTap = LeftTap = false;
                }
            }
        }

        /// <summary>
        /// Moves the mesh from the player to the player's layer with unit scale, so it no longer
        /// hangs under the player, whose ScaleX DoUpdate flips with direction.
        /// </summary>
        public void ExtractChild(VisualObject child)
        {
            this.Sender.RemoveObject(child);
            child.Transform.Scale = new Vector(1f, 1f, 1f);
            Sender.GetLayer().AddObject(child);
        }

        /// <summary>
        /// Resets per-level state and builds everything the update path relies on, in this order:
        /// camera controller, material sounds, path, health, skeleton and talk state, shadow and
        /// punch meshes, controller, physics body, fixture, collider and joint, camera placement,
        /// collision handlers, event listening, the motion block area and the run speed backups.
        /// </summary>
        public void Load(LoadArgs e)
        {
            _finish = false;
            _started = false;

            Scene.Camera.WatchAfter = null;
             _cameraController = new CameraController(Scene.Camera);
            // The first scene variable whose name starts with "_material" acts as a prefix. Dummy
            // children whose names start with it and end in "steps" or "land" (checked in lower
            // case) replace the step and landing sounds. For example, a variable "_materialStone"
            // picks up a child "_materialStoneSteps".
            SceneVariable material=
                Scene.VariablesList.FirstOrDefault(v => v.Name.StartsWith("_material"));
            if (material != null)
            {
   
                IEnumerable<VisualObject> steps = this.Sender.Childs.Where(d => d is Dummy && d.Name.StartsWith(material.Name));
                foreach (VisualObject obj in steps)
                {
                    if (obj.Name.ToLower().EndsWith("steps"))
                    {
                        Options.InternalOptions.SoundSourceStep = obj as Dummy;
                    }
                    if (obj.Name.ToLower().EndsWith("land"))
                    {
                        Options.InternalOptions.SoundSourceLanding = obj as Dummy;
                    }
                }
            }

            _risedDefeat=false;
            _time = 0f;
            _len = 0f;
            // Without a progress path, Path stays null and DoUpdate reports a fixed PathPercent of
            // 0.15.
            if (Options.ProgressPath != null)
            {
                Path = Options.ProgressPath.GetVertexes();
            }
            
            this.EventDataPlayerHealth.Health = Constants.StartHealth;
            
            PlayerSkeleton = Options.InternalOptions.AnimationsContatainerObject;
            
            SkeletonOptions = this.PlayerSkeleton.NativeDataModel as PlayerArcadeBehaviorOptions;
            

            // The talk state is created only when the named animation exists. Otherwise UpdateTalk
            // returns at once.
            _talkAnimation = PlayerSkeleton.GetData().Find(SkeletonOptions.AnimationNameTalk);
            if (_talkAnimation != null)
            {
                _talkState = PlayerSkeleton.GetData().StateData.CreateState();
                _talkState.SetAnimation(_talkAnimation, true, false);
            }
           
            // Child order decides the roles: the first Mesh2D is the shadow and the second is the
            // punch. A missing mesh stays null, and its update method returns early.
            _shadow = Sender.Childs.OfType<Mesh2D>().FirstOrDefault();
            _punch = Sender.Childs.OfType<Mesh2D>().Skip(1).FirstOrDefault();
            if (_shadow != null)
            {
                ExtractChild(_shadow);
            }
            if (_punch != null)
            {
                ExtractChild(_punch);
            }
            _controller = new PlayerController(this);
            

            // Rotation is fixed so the body stays upright while the joint pulls it around.
            Sender.DynamicBody = true;
            Sender.FixedRotation = true;
            
            if (PlayerSkeleton != null)
            {
                PlayerSkeleton.AnimationEventFired += AnimationEventFired;
            }
            
            // The circle fixture is added only when the skeleton carries player options. Both
            // category arguments are Player.
            if (SkeletonOptions != null)
            {
                Sender.AddCircleFixture("playerFixture",
                    Options.InternalOptions.FixtureOffset,
                    Options.InternalOptions.FixtureRadius,
                    ObjectCategory.Player,
                    ObjectCategory.Player);
                

            }
            Sender.CreateCollider();
            // The joint starts at the spawn position. DoUpdate moves it each step to the
            // integrated Position.
            _joint = Sender.PhisicalBody.AddFixedJoint(100000f);
            _joint.SetPosition(Sender.AbsolutePosition);
            _cameraZ = Scene.Camera.AbsolutePosition.Z;
            
            Position = Sender.AbsolutePosition;
           
            _actualPosition = Position;
            // The camera starts on the player, shifted by the current X offset and the camera's
            // watch Y offset, at the captured depth.
            _actualCameraPositionX = _actualPosition.x + _cameraXOffset;
            _actualCameraPositionY = _actualPosition.y + Scene.Camera.WatchAfterOffsetY;
            _actualCameraPositionZ = _cameraZ;
            Scene.Camera.AbsolutePosition = new Vector(_actualCameraPositionX, _actualCameraPositionY, _actualCameraPositionZ);
            // These handlers keep Contacts in step with the physics world's collisions and
            // separations.
            Sender.PhisicalBody.OnCollision += new CollisionEventHandler(OnCollision);
            Sender.PhisicalBody.OnSeparation += new CollisionSeparationHandler(OnSeparation);
            
            // Registers this object for the event types it listens to, such as attacks, pickups,
            // superpower, script messages and trampolines.
            this.Scene.BehaviorEventsManager.AddEventListener(this);
            _cameraXOffset = base.Scene.Camera.WatchAfterOffsetX;

            // For example, a 1000-high viewport gives _offset 200. The bounds handed to
            // SetBlockMotions start at that height. Ending the level clears them with null.
            _offset = Scene.ViewPortHeight * 0.2f;
            Scene.SetBlockMotions(new Bounds(0f, _offset, base.Scene.ViewPortWidth, base.Scene.ViewPortHeight - _offset));
            // Backups are taken before Motile zeroes the live speeds, so input can later rescale
            // from the configured values. A Motile player starts standing until input arrives.
            RunVelocityBackup = Options.InternalOptions.RunVelocity;
            RunMinVelocityBackup = Options.InternalOptions.RunMinVelocity;
            if (Options.InternalOptions.Motile)
            {
                Options.InternalOptions.RunVelocity = 0f;
                Options.InternalOptions.RunMinVelocity = 0f;
            }

        }
        /// <summary>
        /// Ignores sensor fixtures. Otherwise it records the contact with its world normal
        /// computed, replacing any earlier contact for the same fixture pair.
        /// </summary>
        private bool OnCollision(BranoniaFixture fixtureA,BranoniaFixture fixtureB, BranoniaContact contact)
        {
            if (fixtureA.IsSensor || fixtureB.IsSensor)
            {
                return true;
            }
            contact.CalcWorldNormal();
            // The key puts fixtureA's id in the high 32 bits and adds fixtureB's. Ids 3 and 5 give
            // 3·2^32 + 5, and the order of A and B matters.
            long id = ((long)fixtureA.Id << 32) + fixtureB.Id;
            if (!Contacts.ContainsKey(id))
            {
                Contacts.Add(id, contact);
            }
            else
            {
                Contacts[id] = contact;
            }
            return true;
        }
        /// <summary>
        /// Builds the same key as OnCollision, so separation removes the entry recorded for that
        /// ordered pair.
        /// </summary>
        private void OnSeparation(BranoniaFixture fixtureA, BranoniaFixture fixtureB)
        {
            long id = ((long)fixtureA.Id << 32) + fixtureB.Id;
            if (Contacts.ContainsKey(id))
            {
                Contacts.Remove(id);
            }
        }
       
        /// <summary>
        /// Only plays the jump sound. Callers set the vertical velocity themselves.
        /// </summary>
        public void ProcessJump()
        {
            _controller.SoundController.Play(Options.InternalOptions.SoundSourceJump, true, false);
        }

        /// <summary>
        /// Restarts the jump particle emitters and plays the platform or ground landing sound,
        /// according to IsOnPlatform at the time of the call.
        /// </summary>
        public void ProcessLanding()
        {
            StartJumpParticles();
            _controller.SoundController.PlaySound(
                IsOnPlatform ? 
                Options.InternalOptions.SoundSourceLandingPlatform : 
                Options.InternalOptions.SoundSourceLanding, false);
        }

        /// <summary>
        /// Both named skeleton events play the same step sound, using the platform variant while
        /// standing on a platform.
        /// </summary>
        private void AnimationEventFired(object sender, AnimationEventArgs e)
        {
            switch (e.EventName)
            {
                case "shag_lev":
                    _controller.SoundController.PlaySound(
                        IsOnPlatform ?
                        Options.InternalOptions.SoundSourceStepPlatform :
                        Options.InternalOptions.SoundSourceStep, false);
                    break;
                case "shag_prav":
                    _controller.SoundController.PlaySound(
                       IsOnPlatform ?
                       Options.InternalOptions.SoundSourceStepPlatform :
                       Options.InternalOptions.SoundSourceStep, false);
                    break;
            }
        }

        /// <summary>
        /// Casts in the facing direction from Position. With PathThroughObstacles, obstacles are
        /// left out of the categories, so only ground stops forward motion.
        /// </summary>
        public bool GetFrontCollisions()
        {
            if (Options.PathThroughObstacles)
            {
                return RaycastHelper.GetFrontCollisions(
                    Sender.Scene.GetWorld(),
                    Position,
                    base.Options.ReverseDirection,
                    ObjectCategory.Ground | ObjectCategory.Player);
            }
            return RaycastHelper.GetFrontCollisions(
                   Sender.Scene.GetWorld(),
                   Position,
                   base.Options.ReverseDirection,
                   ObjectCategory.Ground | ObjectCategory.Player | ObjectCategory.Obstacle);
        }

        private float ShadowOffset { get { return Options.InternalOptions.ShadowOffset; } }
        private float ShadowSize { get { return Options.InternalOptions.ShadowSize; } }

        /// <summary>
        /// Casts three rays down from 200 above Position, each reaching 200 below it. The rays are
        /// spread around ShadowOffset/2 and a quarter of ShadowSize apart. With ShadowOffset 0 and
        /// ShadowSize 100 they sit at X offsets -25, 0 and 25. Each result is the highest hit, or
        /// null when the ray meets nothing.
        /// </summary>
        public Vector?[] GetBottomShadowPoints()
        {
            Vector from = Position;
            from.y = from.y + 200f;
            Vector?[] shadowPoints = new Vector?[3];
            for (int i = 0; i < 3; i++)
            {
                float offset = ShadowOffset * 0.5f - ShadowSize * 0.25f + (i * ShadowSize*0.5f / (2f));
                from.x = Position.x + offset;
                
                List<BranoniaCollision> collisions = new List<BranoniaCollision>();
                Vector moveAxis = Vector.AxisY;
                Sender.Scene.GetWorld().RayCast(from, from - moveAxis * 400f, BranoniaCollisionGroup.G01 | BranoniaCollisionGroup.G07, collisions);
                // Sorts by descending Y, so the first collision is the topmost surface. The
                // comparer never returns 0.
                collisions.Sort(delegate (BranoniaCollision c1, BranoniaCollision c2)
                    {
                        return (c1.Position.y > c2.Position.y) ? -1 : 1;
                    }
                );
                if (collisions.Any())
                {
                    shadowPoints[i] = collisions.First().Position;
                }
                else
                {
                    shadowPoints[i] = null;
                }
            }
            return shadowPoints;
        }

        /// <summary>
        /// Fans ten rays, 300 long, over X offsets -200 to 142 in steps of 38. Each is tilted from
        /// -π/8 in steps of π/40, ending at π/10. Only rays that hit add a point, so the result
        /// holds between 0 and 10 topmost hits.
        /// </summary>
        public Vector[] GetBottomShadowCollisions()
        {
            Vector from = Position;
            from.y = from.y + 200f;
            List<Vector> points = new List<Vector>();
            for(int i=0;i<10;i++)
            {
                int offset = -200 + i * 380 / 10;
                float angle = -(float)Math.PI / 8 + i * (float)Math.PI / 4 / 10f;
                from.x = Position.x + offset;
                List<BranoniaCollision> collisions = new List<BranoniaCollision>();
                Vector moveAxis = Vector.Rotate(Vector.AxisY,angle);
                Sender.Scene.GetWorld().RayCast(from, from - moveAxis * 300f, BranoniaCollisionGroup.G01 | BranoniaCollisionGroup.G05 | BranoniaCollisionGroup.G07, collisions);
                collisions.Sort(delegate (BranoniaCollision c1, BranoniaCollision c2)
                {
                    return (c1.Position.y > c2.Position.y) ? -1 : 1;
                }
                );
                if (collisions.Any())
                {
                    points.Add(collisions.First().Position);
                }
            }
            return points.ToArray();
        }

        /// <summary>
        /// Centre of the circle fixture, based on the logical rather than the drawn position.
        /// </summary>
        public Vector FixturePosition
        {
            get
            {
                return Position + Options.InternalOptions.FixtureOffset;
            }
        }

        /// <summary>
        /// Leftmost point of the circle fixture, one radius left of its centre.
        /// </summary>
        public Vector FixtureLeftPosition
        {
            get
            {
                return Position + Options.InternalOptions.FixtureOffset
                    - Vector.AxisX * Options.InternalOptions.FixtureRadius;
            }
        }

        /// <summary>
        /// Casts straight up from the fixture centre. Obstacles count as ceilings unless
        /// PathThroughObstacles is set. DoUpdate compares the result against the top of the fixture
        /// to cut a jump short.
        /// </summary>
        public float GetTopCollisions()
        {
            return RaycastHelper.RaycastTop(Sender.Scene.GetWorld(),
                Options.PathThroughObstacles ?
                ObjectCategory.Ground :
                ObjectCategory.Ground | ObjectCategory.Obstacle,
                FixturePosition,
                Vector.AxisY * 20000f, 1e+10f);
        }

        /// <summary>
        /// Casts 1000 units down from 0.7 radius below the fixture centre, inside the circle. For
        /// example, Position Y 500, offset Y 60 and radius 50 start the ray at 525. Platforms are
        /// always included. The defaultValue is returned when nothing is hit. The category of the
        /// hit decides IsOnPlatform only when testPlatform is set.
        /// </summary>
        public float GetBottomCollisions(Vector offset, bool testPlatform, float defaultValue = -1e+10f)
        { 
            
            ObjectCategory category;
            float bottom =
                RaycastHelper.RaycastBottom(Sender.Scene.GetWorld(),
                Options.PathThroughObstacles ?
                ObjectCategory.Ground | ObjectCategory.Platform :
                ObjectCategory.Ground | ObjectCategory.Obstacle | ObjectCategory.Platform,
                FixturePosition + offset - Vector.AxisY * Options.InternalOptions.FixtureRadius * 0.7f,
                Vector.AxisY * (-1000f), out category, defaultValue);
            if (testPlatform)
            {
                IsOnPlatform = (category &  ObjectCategory.Platform) != 0;
            }
            return bottom;
        }
        /// <summary>
        /// Main floor probe: no offset, updates IsOnPlatform, and returns -1e10 when nothing is
        /// below, so the player keeps falling.
        /// </summary>
        public float GetBottomCollisions()
        {
            return GetBottomCollisions(Vector.Empty, true, -1e+10f);
        }
        /// <summary>
        /// Shows the punch 1.4 fixture radii ahead in the facing direction, one unit nearer in Z,
        /// at the drawn position. Alpha is elapsed time over PunchDuration. It fades in over the
        /// first fifth, fades out over the rest, and is zero afterwards. With the 0.3 s duration,
        /// 0.03 s gives 0.5 and 0.15 s gives 0.625. The timer advances by the scene's last update
        /// time after the colour is set.
        /// </summary>
        public void UpdatePunch()
        {
            if (_punch == null)
            {
                return;
            }
            
            _punch.Visible = true;
            float dirOffset = 0f;
            if (base.Options.ReverseDirection)
            {
                dirOffset = - Options.InternalOptions.FixtureRadius * 1.4f;
            }
            else
            {
                dirOffset = Options.InternalOptions.FixtureRadius * 1.4f;
            }
            _punch.IgnoreLighting = true;
            _punch.AbsolutePosition = _actualPosition+ Options.InternalOptions.FixtureOffset + new Vector(dirOffset,0f,-1f);
            _punch.SetMeshData(_renderPunchVertices, _renderPunchIndices);
            float alpha = _punchTime / PunchDuration;
            if (alpha > 1f)
            {
                _punch.ColorA = 0f;
            }
            else if (alpha > 0.2f)
            {
                _punch.ColorA = 1f - (alpha - 0.2f) / (0.8f);
            }
            else
            {
                _punch.ColorA = alpha / 0.2f; 
            }
            _punch.RiseChanged();
            _punchTime += base.Scene.LastUpdateTime; 
            
        }

        /// <summary>
        /// The pulse factor runs from 1.25 down to 1 and back every 0.25 s of _time. _time 0 gives
        /// 1.25 and _time 0.125 gives 1. It stretches both halves of the shadow while running.
        /// </summary>
        public void UpdateShadow()
        {
            float offser = MathF.Abs((_time%0.25f)*4-0.5f)*0.5f+1f;
            if (_shadow == null)
            {
                return;
            }
            
            Vector?[] shadowPoints = GetBottomShadowPoints();

            // The shadow is drawn only when the middle ray hit and at least one side ray hit.
            // Otherwise it is hidden.
            if (shadowPoints[1].HasValue && (shadowPoints[0]!=null || shadowPoints[2] != null))
            {
                Vector shadowPosition = Position;
                Vector chadow = Position;
                // The mesh sits 0.01 further in Z than the player. Its vertices are offsets from
                // the player position with Z removed, so they keep the ground point's depth.
                shadowPosition.z = shadowPosition.z + 0.01f;
                chadow.z = 0f;
                _shadow.AbsolutePosition = shadowPosition;
                _shadow.ScaleX = MathF.Abs(_shadow.ScaleX);
                

                RenderVertexModel[] vertices = _renderShadowVertices;
                ushort[] indices = _renderShadowIndices;
                // Writes the indices for the eight vertices as two quads.
                RenriNex.Engine.Graphics.Batcher.Indexer.Quads.DoIndexing(indices, 0, vertices.Length, 0);
                Vector tail = shadowPoints[1].Value;
                int i = 0;
                float len = ShadowSize * 0.5f ;
                Vector tailMove = Vector.AxisX * -len;
                // A side point more than len vertically away from the middle point is dropped.
                // With ShadowSize 100, len is 50, so a side hit 60 units higher, such as a step,
                // no longer tilts the shadow.
                if (shadowPoints[0] != null)
                {
                    if (MathF.Abs(shadowPoints[0].Value.y - shadowPoints[1].Value.y) > len)
                    {
                        shadowPoints[0] = null;
                    }
                }
                if (shadowPoints[2] != null)
                {
                    if (MathF.Abs(shadowPoints[2].Value.y - shadowPoints[1].Value.y) > len)
                    {
                        shadowPoints[2] = null;
                    }
                }
                // The left half follows the slope toward the left point, or points away from the
                // right point. With neither, it extends len straight left. Its Y is clamped to
                // ±len and it is scaled by the pulse.
                if (shadowPoints[0] != null)
                {
                    tailMove = (shadowPoints[0].Value - shadowPoints[1].Value).Normalize() * len;
                }
                else if (shadowPoints[2] != null)
                {
                    tailMove = (shadowPoints[2].Value - shadowPoints[1].Value).Normalize() * -len;
                }
                if (tailMove.y > len) tailMove.y = len;
                if (tailMove.y < -len) tailMove.y = -len;
                tailMove = tailMove * offser;
                // Each half is a 40-unit-tall strip starting at the middle ground point. Its U
                // runs from 0.5 at the centre to 0 on the left and 1 on the right.
                vertices[i++] = new RenderVertexModel(tail - chadow - Vector.AxisY * 20f, Color.White.Value, 0.5f, 0f);
                vertices[i++] = new RenderVertexModel(tail - chadow + Vector.AxisY * 20f, Color.White.Value, 0.5f, 1f);
                vertices[i++] = new RenderVertexModel(tail - chadow + tailMove + Vector.AxisY * 20f, Color.White.Value, 0f, 1f);
                vertices[i++] = new RenderVertexModel(tail - chadow + tailMove - Vector.AxisY * 20f, Color.White.Value, 0f, 0f);

                // The right half is half as long as the left, len/2 straight right by default, and
                // bends with the right point or against the left one.
                tailMove = Vector.AxisX * len * 0.5f;
                if (shadowPoints[2] != null)
                {
                    tailMove = (shadowPoints[2].Value - shadowPoints[1].Value).Normalize() * len * 0.5f;
                }
                else if (shadowPoints[0] != null)
                {
                    tailMove = (shadowPoints[0].Value - shadowPoints[1].Value).Normalize() * -len * 0.5f;
                }
                if (tailMove.y > len) tailMove.y = len;
                if (tailMove.y < -len) tailMove.y = -len;
                tailMove = tailMove * offser;
                vertices[i++] = new RenderVertexModel(tail - chadow - Vector.AxisY * 20f, Color.White.Value, 0.5f, 0f);
                vertices[i++] = new RenderVertexModel(tail - chadow + Vector.AxisY * 20f, Color.White.Value, 0.5f, 1f);
                vertices[i++] = new RenderVertexModel(tail - chadow + tailMove + Vector.AxisY * 20f, Color.White.Value, 1f, 1f);
                vertices[i] = new RenderVertexModel(tail - chadow + tailMove - Vector.AxisY * 20f, Color.White.Value, 1f, 0f);
                _shadow.Visible = true;
                _shadow.SetMeshData(vertices, indices);
                _shadow.RiseChanged();
            }
            else
            {
                _shadow.Visible = false;
            }

        }
        public void StartJumpParticles()
        {
            var emmiters = Options.InternalOptions.ParticlesSytemJump;
            if (emmiters != null)
            {
                emmiters.RestartChildsEmitters();
            }
        }
        /// <summary>
        /// Step particles run only while on the ground and stop in the air.
        /// </summary>
        public void UpdateSteps()
        {
            var emmiters = Options.InternalOptions.ParticlesSytemSteps;
            if (emmiters != null)
            {
                if (IsOnGround)
                {
                    emmiters.ExecuteChildsEmitters();
                }
                else
                {
                    emmiters.StopChildsEmitters();
                }
            }
        }

        public bool IsDead()
        {
            return EventDataPlayerHealth.Health < 0.01f;
        }

        /// <summary>
        /// After the level ends, only the step particles are stopped. Frames longer than 0.03 s are
        /// split into two equal steps. For example, 0.05 s runs as two 0.025 s steps, and a 0.1 s
        /// frame is still only split in two.
        /// </summary>
        public void Update(UpdateArgs e)
        {
            if(_finish)
            {
                var emmiters = Options.InternalOptions.ParticlesSytemSteps;
                if (emmiters != null)
                {
                    emmiters.StopChildsEmitters();
                }
                return;
            }
            if (e.Time > 0.03)
            {
                _stepArgs.Time = e.Time / 2f;
                for (int i = 0; i < 2; i++)
                {
                    DoUpdate(_stepArgs);
                }
            }
            else
            {
                _stepArgs.Time = e.Time;
                DoUpdate(_stepArgs);
            }
        }

        /// <summary>
        /// The player counts as talking while any current voice has played less than 85 percent.
        /// Talking advances the talk state and applies it to the skeleton. Otherwise the animation
        /// is reset and its first frame is applied, so the talk pose rests at its start.
        /// </summary>
        public void UpdateTalk(UpdateArgs e)
        {
            if (_talkState == null)
            {
                return;
            }
            _controller.SoundController.FillActualVoices(_sounds);
            bool talking = false;
            foreach (ISoundSource s in _sounds)
            {
                if (s != null && s.Percent < 0.85)
                {
                    talking = true;
                }
                if (talking) break;
            }
            if (talking)
            {
                _talkState.Update(e.Time);
                _talkState.Apply(this.PlayerSkeleton.GetSpineSkeleton());
            }
            else
            {
                _talkState.SetAnimation(_talkAnimation, true, false);
                _talkState.Update(0f);
                _talkState.Apply(PlayerSkeleton.GetSpineSkeleton());
            }
        }

        /// <summary>
        /// One simulation step, in this order: input, facing, effects, horizontal motion, floor and
        /// jump, gravity, ceiling, landing, controller, joint, drawn-position smoothing, events,
        /// timeout, Motile state switching, then camera. The controller runs after Position and
        /// IsOnGround are final, so it sees this step's values.
        /// </summary>
        public void DoUpdate(UpdateArgs e)
        {
            ProcessInput();

            if(!_started)
            {
                _controller.SoundController.Play(Options.InternalOptions.SoundSourceStartLevel, true, false);
            }
            _started = true;

            // Facing flips the player's ScaleX and the camera offset sign. offsetAdditional places
            // the extra floor probe behind the player.
            float offsetAdditional = 1f;
            if (base.Options.ReverseDirection)
            {
                base.Sender.ScaleX = -MathF.Abs(base.Sender.ScaleX);
                _cameraXOffset = -MathF.Abs(_cameraXOffset);
                offsetAdditional = -1f;
            }
            else
            {
                base.Sender.ScaleX = MathF.Abs(base.Sender.ScaleX);
                _cameraXOffset = MathF.Abs(_cameraXOffset);
            }

            // A dead player gets no step particles, shadow or punch updates, but still moves and
            // broadcasts below.
            if (IsDead())
            {
                var emmiters = Options.InternalOptions.ParticlesSytemSteps;
                if (emmiters != null)
                {
                    emmiters.StopChildsEmitters();
                }
                if(_shadow !=null)
                {
                    _shadow.Visible = false;
                }
            }
            else
            {
                // Step particles and the pulse clock run only outside the Idle state.
                if (!(_controller.CurrentState is PlayerStateIdle))
                {
                    UpdateSteps();
                    _time += e.Time;
                }
                else
                {
                    var emmiters = Options.InternalOptions.ParticlesSytemSteps;
                    if (emmiters != null)
                    {
                        emmiters.StopChildsEmitters();
                    }
                }
                UpdatePunch();
                UpdateShadow();
            }
            // Holds the candidate next position, copied from Position and then moved.
            Vector velocity = Position;
            FrontCollision = GetFrontCollisions();
            // With a free path ahead, speed grows by RunAcceleration per second on the ground and
            // is clamped to the cap, then to the minimum, so the minimum wins if it is higher. For
            // example, speed 5, acceleration 2 and a 0.02 s step give 5.04. Movement is speed ×
            // VelocityScale / 0.01 × time, so speed 5 over 0.02 s moves 10 units.
            if (!FrontCollision)
            {
                if (IsOnGround)
                {
                    ActualLinearVelocityX += Options.InternalOptions.RunAcceleration * e.Time;
                }
                if (ActualLinearVelocityX > MaxLinearVelocityX)
                {
                    ActualLinearVelocityX = MaxLinearVelocityX;
                }
                if (ActualLinearVelocityX < Options.InternalOptions.RunMinVelocity)
                {
                    ActualLinearVelocityX = Options.InternalOptions.RunMinVelocity;
                }
                RunAnimationScale = ActualLinearVelocityX / MaxLinearVelocityX;
                if (!IsDead() && !(_controller.CurrentState is PlayerStateIdle))
                {
                    if (base.Options.ReverseDirection)
                    {
                        velocity.x -= ActualLinearVelocityX * VelocityScale / 0.01f * e.Time;
                    }
                    else
                    {
                        velocity.x += ActualLinearVelocityX * VelocityScale / 0.01f * e.Time;
                    }
                }
            }
            else
            {
                // When blocked ahead, speed drops to the minimum and X does not change this step.
                ActualLinearVelocityX = Options.InternalOptions.RunMinVelocity;
            }

            // A second probe 150 units behind the facing direction is used only when it differs
            // from the main one by more than 200. The higher floor then wins, so a player just
            // leaving a ledge is held at the ledge height. For example, floors 100 and 350 give
            // 350. Motile players skip this probe.
            float bottom = GetBottomCollisions();
            float bottomAddional = Options.InternalOptions.Motile ? bottom : GetBottomCollisions(Vector.AxisX * -offsetAdditional * 150f, false, bottom);
            if (MathF.Abs(bottomAddional - bottom) > 200f)
            {
                bottom = MathF.Max(bottomAddional, bottom);
            }

            // RightTap is saved before a jump clears it, so the position event still reports this
            // step's press.
            bool tap = RightTap;
            DistanceToGround = velocity.y - bottom;
            // A trampoline jump takes priority and needs no ground check. A tap jump needs a
            // non-idle state and no upward motion.
            if (ForceJump)
            {
                ProcessJump();
                LinearVelocityY = ForceJumpVelocity;
                ForceJump = false;
            }
            else if (RightTap && !(_controller.CurrentState is PlayerStateIdle)
                && LinearVelocityY <= 0.1f)
            {
                ProcessJump();
                LinearVelocityY = Options.InternalOptions.JumpVelocityY;
                RightTap = false;
            }

            Gravity = Options.InternalOptions.GravityDown;

            // Stops an ascent near a ceiling. For example, ceiling 1000, Y 850 and radius 50 leave
            // a gap of 50, so with LandingDistance 60 the upward velocity is zeroed.
            float top = GetTopCollisions();
            if (top - velocity.y - Options.InternalOptions.FixtureRadius * 2f
                 < Options.InternalOptions.LandingDistance && LinearVelocityY > 0f)
            {
                LinearVelocityY = 0f;
                Gravity = Options.InternalOptions.GravityDown;
            }
            // The player is airborne while more than half of LandingDistance above the floor, or
            // while rising. Y then moves with the old velocity before gravity is added. Otherwise
            // the player snaps to the floor with zero vertical velocity. With LandingDistance 40,
            // the snap happens within 20 units of the floor.
            if (velocity.y - bottom > Options.InternalOptions.LandingDistance * 0.5f || LinearVelocityY > 0f)
            {
                velocity.y += LinearVelocityY / 0.01f * e.Time;
                LinearVelocityY +=
                    Gravity * e.Time;
                IsOnGround = MathF.Abs(velocity.y - bottom) < Options.InternalOptions.OnGroundsSensor && LinearVelocityY <= 0.1f;
            }
            else
            {
                LinearVelocityY = 0f;
                velocity.y = bottom;
                IsOnGround = true;
            }
            Position = velocity;
			_controller.Update();
            UpdateTalk(e);

            // The joint pulls the physics body to the logical position, not the smoothed one.
            _joint.SetPosition(Position);

            // Limits how fast the drawn Y follows Position. With a limit of 1000, a 0.02 s step
            // and a 100-unit jump in Position, the speed is 5000, so the drawn Y moves only 20
            // this step.
            _actualPosition.X = Position.X;
            _actualPosition.Z = Position.Z;
            float ySpeed = (Position.Y - _actualPosition.Y) / e.Time;
            if(MathF.Abs(ySpeed) > Constants.PlayerMaxVelocityY)
            {
                if (ySpeed > 0f)
                {
                    _actualPosition.Y += Constants.PlayerMaxVelocityY * e.Time;
                }
                else
                {
                    _actualPosition.Y -= Constants.PlayerMaxVelocityY * e.Time;
                }
            }
            else
            {
                _actualPosition.Y = Position.Y;
            }

            // The object is drawn at the smoothed position and marked to ignore the physics update
            // for this step.
            Sender.AbsolutePosition = _actualPosition;
            Sender.SetIgnorePhysixUpdate(true);
            IsLanding = false;
            HasFrontCollision = false;
            // Default progress of 0.15 when there is no path. Otherwise it is the projection of
            // the drawn position onto the path.
            float pathPercent = 0.15f;
            if (Path != null)
            {
                pathPercent = PolylineHelper.GetProjectionPercent(Path, AbsolutePosition);
            }

            // Fills the reused event with the logical and fixture positions and this step's input,
            // damage and facing flags. The damage flag is then cleared, so each hit is reported
            // once.
            Vector playerFixturePosition = Position + Options.InternalOptions.FixtureOffset;
            _changePosition.PlayerPositionX = Position.x;
            _changePosition.PlayerPositionY = Position.y;
            _changePosition.PlayerPositionZ = Position.z;
            _changePosition.PlayerFixturePositionX = playerFixturePosition.x;
            _changePosition.PlayerFixturePositionY = playerFixturePosition.y;
            _changePosition.PlayerFixturePositionZ = playerFixturePosition.z;
            _changePosition.FixtureRadius = Options.InternalOptions.FixtureRadius;
            _changePosition.PathPercent = pathPercent;
            _changePosition.LeftTap = LeftTap;
            _changePosition.RightTap = tap;
            _changePosition.IsOnGround = IsOnGround;
            _changePosition.ReceivedDamage = _receivedDamage;
            _changePosition.Reverse = base.Options.ReverseDirection;

            Scene.BehaviorEventsManager.RiseEvent(_changePosition);
            _receivedDamage = false;
            Scene.BehaviorEventsManager.RiseEvent(this.EventDataPlayerHealth);
            // During superpower, a circle attack the size of the fixture is raised every step. It
            // uses a hit sound created once and attack index -1.
            if (Superpower)
            {
                _eventDataPlayerCirlceAttack.Center = Position + Options.InternalOptions.FixtureOffset;
                _eventDataPlayerCirlceAttack.Radius = Options.InternalOptions.FixtureRadius;
                if (_eventDataPlayerCirlceAttack.HitSound == null)
                {
                    _eventDataPlayerCirlceAttack.HitSound = SoundSourceFactory.
                        CreateSoundSource(Options.InternalOptions.SoundSourceHit);
                }
                if (_eventDataPlayerCirlceAttack.PlayerStarter == null)
                {
                    _eventDataPlayerCirlceAttack.PlayerStarter = this;
                }
                _eventDataPlayerCirlceAttack.AttackIndex = -1;
                Scene.BehaviorEventsManager.RiseEvent(_eventDataPlayerCirlceAttack);
            }

            // Polls the latest timeout event. When no more than 0.001 s remain, defeat is raised,
            // guarded so it happens once, and the player goes Idle.
            EventDataTimeout timeout = Scene.BehaviorEventsManager.ListenEvent<EventDataTimeout>(this);
            if (timeout != null && timeout.TimeLeft < 0.001)
            {
                RiseDefeat();
                _controller.SetState<PlayerStateIdle>(0f);
            }

            // For Motile players, except when defeated: a stationary player with no taps goes from
            // Run to Idle. Otherwise Idle becomes Run, and Run becomes Walk at speeds up to 75
            // percent of the configured run speed when a walk animation exists. With a speed of 8,
            // a current speed of 6 walks. These checks only move the player out of Idle or Run.
            if (Options.InternalOptions.Motile && !(_controller.CurrentState is PlayerStateDefeat))
            {
                if (MathF.Abs(LinearVelocityY) < 0.01f &&
                    MathF.Abs(ActualLinearVelocityX) < 0.01f && !RightTap && !LeftTap)
                {
                    if (_controller.CurrentState is PlayerStateRun)
                    {
                        _controller.SetState<PlayerStateIdle>(0f);
                    }

                }
                else
                {
                    if (_controller.CurrentState is PlayerStateIdle)
                    {
                        _controller.SetState<PlayerStateRun>(0f);
                    }
                    if (SkeletonOptions.AnimationNameWalk != null
                        && _controller.CurrentState is PlayerStateRun)
                    {
                        if (MathF.Abs(ActualLinearVelocityX) <= RunVelocityBackup*0.75)
                        {
                            _controller.SetState<PlayerStateWalk>(0f);
                        }
                        else
                        {
                            _controller.SetState<PlayerStateRun>(0f);
                        }
                    }
                }
            }

            UpdateCamera(e.Time);
            Sender.RiseTransformChanged();
        }

        /// <summary>
        /// Moves the camera X at RunVelocity × 100 per second regardless of the player, then clamps
        /// the camera to its Min and Max limits on both axes.
        /// </summary>
        public void UpdateCameraSimple(float time)
        {
            _actualCameraPositionX += Options.InternalOptions.RunVelocity * time * 1f / 0.01f;
            Scene.Camera.AbsolutePosition = new Vector(_actualCameraPositionX, _actualCameraPositionY, _actualCameraPositionZ);
            if (Scene.Camera.PositionX < Scene.Camera.MinX)
            {
                Scene.Camera.PositionX = Scene.Camera.MinX;
            }
            if (Scene.Camera.PositionX > Scene.Camera.MaxX)
            {
                Scene.Camera.PositionX = Scene.Camera.MaxX;
            }
            if (Scene.Camera.PositionY < Scene.Camera.MinY)
            {
                Scene.Camera.PositionY = Scene.Camera.MinY;
            }
            if (Scene.Camera.PositionY > Scene.Camera.MaxY)
            {
                Scene.Camera.PositionY = Scene.Camera.MaxY;
            }
        }
        
        /// <summary>
        /// Gives the camera controller the drawn position, its Y twice and the facing, then steps
        /// it by the frame time.
        /// </summary>
        public void UpdateCamera(float time)
        {
            _cameraController.SetPlayerPosition(_actualPosition, _actualPosition.y, _actualPosition.y, base.Options.ReverseDirection);
            _cameraController.Update(time);
        }

        /// <summary>
        /// Records the fixture centre into the player statistics, with velocities, travelled length
        /// and _time. A sample within 1 unit of the last one in both X and Y is skipped, so
        /// standing still adds nothing.
        /// </summary>
        public void DebugRender(EditorRenderArgs e)
        {
            if(SkeletonOptions == null)
            {
                return;
            }

            Vector samplePoint = Position + Options.InternalOptions.FixtureOffset;
            if (Statistics.Instance.Player.LastPath.Count > 0)
            {
                if (MathF.Equal(Statistics.Instance.Player.LastPath.Last().x, samplePoint.x, 1f))
                {
                    if (MathF.Equal(Statistics.Instance.Player.LastPath.Last().y, samplePoint.y, 1f))
                    {
                        return;
                    }
                }
            }
            if (Statistics.Instance.Player.LastPath.Count > 0)
                _len += (samplePoint - Statistics.Instance.Player.LastPath.Last()).GetLengthXY();
            Statistics.Instance.Player.LastPath.Add(samplePoint);
            Statistics.Instance.Player.AddPositionData(samplePoint, new Vector(ActualLinearVelocityX, LinearVelocityY), _len, _time);
        }

        /// <summary>
        /// Ignored when the player is immortal, has the superpower, or is already in a damage,
        /// fly-damage or defeat state, so a hit counts only once until the controller leaves those
        /// states. Otherwise it raises the optional damage script, flags the hit, enters the damage
        /// state, subtracts one health increment and counts a fail if the hit kills.
        /// </summary>
        public void RecieveDamage()
        {
            if (base.Options.Immortal)
            {
                return;
            }
            if (Superpower)
            {
                return;
            }
            if (_controller.CurrentState is PlayerStateDamage ||
                _controller.CurrentState is PlayerStateFlyDamage ||
                _controller.CurrentState is PlayerStateDefeat)
            {
                return;
            }
            if (Options.InternalOptions.ReceiveDamage != null)
            {
                Options.InternalOptions.ReceiveDamage.Rise(Sender);
            }
            _receivedDamage = true;
            _controller.SetDamageState();
            EventDataPlayerHealth.Health -= Constants.HealthIncrement;
            if (IsDead())
            {
                SharedData.FailsCounter++;
            }
        }

        /// <summary>
        /// Each attack position within the damage radius of the sensor point calls RecieveDamage.
        /// Repeated calls within one event are limited by its state checks.
        /// </summary>
        public void EventRised(BehaviorEventArgs<EventDataEnemyAttack> e)
        {
            foreach (Vector v in e.Data.AttackPositions)
            {
                if ((v - (this.AbsolutePosition + Options.InternalOptions.SensorsOffset))
                    .GetLength() < Options.InternalOptions.SensorReceiveDamageRadius)
                {
                    RecieveDamage();
                }
            }
        }

        /// <summary>
        /// Contact always applies damage. The "sieve" achievement unlocks when that hit kills and
        /// the data's Throns flag is set.
        /// </summary>
        public void EventRised(BehaviorEventArgs<EventDataPlayerDamageContact> data)
        {
            RecieveDamage();
            if (IsDead() && data.Data.Throns)
            {
                PlatformFacade.GameService.UnlockAchievement("sieve");
            }
        }

        /// <summary>
        /// A hit lands when the two circles overlap. With radii 40 and 60, a centre distance of 90
        /// hits and 100 does not.
        /// </summary>
        public void EventRised(BehaviorEventArgs<EventDataEnemyCirlceAttack> data)
        {
            if ((data.Data.Center - AbsolutePosition).GetLength()
                < Options.InternalOptions.SensorReceiveDamageRadius + data.Data.Radius)
            {
                RecieveDamage();
            }
        }

        public BasicAnimation FindAnimation(string name)
        {
            if (this.PlayerSkeleton != null)
            {
                return this.PlayerSkeleton.FindComponent<BasicAnimation>(name);
            }
            return null;
        }

        /// <summary>
        /// Health is checked before adding, so a value just under 0.99 can end above it by up to
        /// one increment. The pickup sound plays either way.
        /// </summary>
        public void EventRised(BehaviorEventArgs<EventDataHealthPicked> data)
        {
            if (EventDataPlayerHealth.Health < 0.99)
            {
                EventDataPlayerHealth.Health += Constants.HealthIncrement;
            }
            _controller.SoundController.Play(Options.InternalOptions.SoundSourcePickup, true, false);
        }

        public void EventRised(BehaviorEventArgs<EventDataSuperpowerActivated> data)
        {
            Superpower = true;
            VelocityScale = data.Data.VelocityScale;
        }

        public void EventRised(BehaviorEventArgs<EventDataSuperpowerDeactivated> data)
        {
            Superpower = false;
            VelocityScale = 1f;
        }

        /// <summary>
        /// The direction messages shift Position 150 units toward the new facing. Kill sets health
        /// to zero and counts a fail, and the next step treats the player as dead. End level resets
        /// the fail counter and looks up the finish GUI event and plays the finish sound the first
        /// time on a GameScene. It then idles the player, runs the controller once, stops updates,
        /// raises the GUI event and clears the motion block.
        /// </summary>
        public void EventRised(BehaviorEventArgs<EventDataScriptMessage> data)
        {
            switch (data.Data.Message)
            {
                case "ScriptMessageSetBackDirection":
                    base.Options.ReverseDirection = true;
                    Position.x = Position.x - 150f;
                    break;
                case "ScriptMessageSetFrontDirection":
                    base.Options.ReverseDirection = false;
                    Position.x = Position.x + 150f;
                    break;
                case "ScriptMessageKillTheHero":
                    this.EventDataPlayerHealth.Health = 0f;
                    SharedData.FailsCounter++;
                    break;
                case "ScriptMessageDrowned":
                    PlatformFacade.GameService.UnlockAchievement("drowned");
                    break;
                case "ScriptMessageEndLevel":
                    SharedData.FailsCounter = 0;
                    if (_eventFinishLevel == null)
                    {
                        GameScene s = this.Scene as GameScene;
                        if (s != null)
                        {
                            
                            BusEvent e = s.Gui.EventBus.FirstOrDefault(
                                s1 => s1.Name == Options.InternalOptions.FinishLevelGuiScriptName);
                            if (e != null)
                            {
                                _eventFinishLevel = e.Event;
                            }
                            _controller.SoundController.Play(Options.InternalOptions.SoundSourceFinishLevel, true, false);
                        }
                    }
                    _controller.SetState<PlayerStateIdle>(0f);
                    _controller.Update();
                    _finish = true;
                    if (_eventFinishLevel != null)
                    {
                        _eventFinishLevel.Rise((this.Scene as GameScene).Gui);
                    }
                    Scene.SetBlockMotions(null);

                    break;

            }
        }

        /// <summary>
        /// Acts once until the next Load. It unlocks the "whipped" achievement, raises the optional
        /// defeat script, then finds and caches the defeat GUI event by name and raises it.
        /// </summary>
        public void RiseDefeat()
        {
            if(_risedDefeat)
            {
                return;
            }
            _risedDefeat = true;
            GameServiceFacade.FastUnlockAchievement("whipped");
            if (Options.InternalOptions.Defeat != null)
            {
                Options.InternalOptions.Defeat.Rise(Sender);
            }
            if (_eventDefeatGui == null)
            {
                GameScene s = this.Scene as GameScene;
                if (s != null)
                {
                    BusEvent e = s.Gui.EventBus.FirstOrDefault(
                        s1 => s1.Name == Options.InternalOptions.DefeatGuiScriptName);
                    if (e != null)
                    {
                        _eventDefeatGui = e.Event;
                    }
                }
            }
            if(_eventDefeatGui !=null)
            {
                _eventDefeatGui.Rise((this.Scene as GameScene).Gui);
            }
        }

        /// <summary>
        /// Stored as a request. The next DoUpdate applies this velocity even in mid-air.
        /// </summary>
        public void EventRised(BehaviorEventArgs<EventDataPlayerTramploline> data)
        {
            ForceJump = true;
            ForceJumpVelocity = data.Data.JumpVelocity;
        }

      
        /// <summary>
        /// Restarts the punch fade unless less than PunchTimeout has passed. With a 0.3 s fade and
        /// a 0.5 s timeout, the punch stays invisible for 0.2 s before it can restart.
        /// </summary>
        public void StartPunch()
        {
            if(_punchTime < PunchTimeout)
            {
                return;
            }
            _punchTime = 0;
        }

        /// <summary>
        /// Does nothing while a voice plays or a delayed sound is pending. Otherwise it plays the
        /// threat sound at once with even odds, or schedules the after-hit sound 0.25 s later. The
        /// callback clears the timer so a later call can schedule again.
        /// </summary>
        public void StartThreat()
        {
            if (_controller.SoundController.IsAnyVoicePlaying())
            {
                return;
            }

            if (_afterTimer != null)
            {
                return;
            }
            if (MathF.Random(0f, 1f) > 0.5f)
            {
                _controller.SoundController.Play(Options.InternalOptions.SoundSourceThreat, true, false);
            }
            else
            {
                _afterTimer = Timer.StartTimer(this.Scene, delegate (object s, EventArgs e)
                {
                    _controller.SoundController.Play(Options.InternalOptions.SoundSourceAfterHit, true, false);
                    _afterTimer = null;
                }, 0.25f);
            }
            
        }
    }
}
