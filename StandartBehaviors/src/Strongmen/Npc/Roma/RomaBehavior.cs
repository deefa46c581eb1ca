/*
 * Moves the Roma NPC by replaying a recorded track of timed positions and velocities. Load takes
 * the track from the metadata of the Path spline and a progress polyline from ProgressPath. Each
 * Update interpolates the track at the current playback time, places the object and reports path
 * progress. It then chooses run, fly-up or fly-down from a downward raycast and the recorded
 * vertical velocity. Playback speed is scaled by a factor chosen from the player's distance, and a
 * timeout countdown is raised as an event while the player is far away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.Helpers;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;

namespace StandartBehaviors.Strongmen.Npc.Roma
{
    /// <summary>
    /// Path carries the recorded position data as metadata, and the vertices of ProgressPath form
    /// the progress polyline. SlowDistance is compared with the remaining distance along that
    /// polyline. FixtureOffset is subtracted from each interpolated y.
    /// </summary>
    public class RomaBehaviorSharedOptions : BasicPrefabBehaviorOptions<RomaBehaviorInternalOptions>
    {
        [BranoniaTypeEditor("CustomVisualObject")]
        public Spline Path { get; set; }

        [BranoniaTypeEditor("CustomVisualObject")]
        public Spline ProgressPath { get; set; }

        public float SlowDistance { get; set; }

        public float FixtureOffset { get; set; }
    }

    /// <summary>
    /// The three velocity factors scale the playback speed. SlowDistance and FastDistance here are
    /// thresholds on the player's distance, separate from the shared SlowDistance.
    /// </summary>
    public class RomaBehaviorInternalOptions : PrefabInternalOptions
    {
        [BranoniaNativeData(typeof(RomaOptions)), BranoniaTypeEditor("CustomVisualObject")]
        public VisualObject AnimationContainer
        {
            get;
            set;
        }

        [BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
        public Dummy ParticlesSytemSteps
        {
            get;
            set;
        }

        [BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
        public Dummy ParticlesSytemJump
        {
            get;
            set;
        }

        [BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSourceLanding
        {
            get;
            set;
        }

        [BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSourceLandingPlatform
        {
            get;
            set;
        }

        [BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSourceJump
        {
            get;
            set;
        }

        [BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
        public Mesh2D Shadow
        {
            get;
            set;
        }

        public float ShadowSize
        {
            get;
            set;
        }

        public float ShadowOffset
        {
            get;
            set;
        }

        public float ShadowWeight
        {
            get;
            set;
        }

        public float FastVelocityK
        {
            get;
            set;
        }

        public float SlowVelocityK
        {
            get;
            set;
        }
        public float VelocityK
        {
            get;
            set;
        }
        public float SlowDistance
        {
            get;
            set;
        }
        public float FastDistance
        {
            get;
            set;
        }
        public float TimeoutDistance
        {
            get;
            set;
        }
        public float Timeout
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Names of the animations, in the animation container, for each movement state.
    /// </summary>
    public class RomaOptions : BasicNativeDataModel
    {
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameRun
        {
            get;
            set;
        }

        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameFlyUp
        {
            get;
            set;
        }

        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameFlyDown
        {
            get;
            set;
        }

        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameIdle
        {
            get;
            set;
        }
    }

    public class RomaBehavior : PrefabBehavior<RomaBehaviorSharedOptions>, IUpdateBehavior, ILoadBehavior, IBehaviorAnimationContainer, IShadowCaster
    {
        public RomaOptions RomaOptions;
        public RomaController Controller;
        public Vector[] Path;
        public bool IsOnPlatform;
        public Vector Position;
        /// <summary>
        /// Recorded samples in ascending Time order. This is null when Path's metadata is not
        /// position data, and then Update does nothing.
        /// </summary>
        public PlayerPositionData[] PositionData;
        public float Len;
        private float _time;
        /// <summary>
        /// Index where the next sample search starts.
        /// </summary>
        private int _lastIndex;
        /// <summary>
        /// Countdown that is restored to Timeout whenever the player is within TimeoutDistance.
        /// </summary>
        public float _timeout;
        public bool IsOnGround;
        /// <summary>
        /// Playback speed multiplier applied to e.Time. It stays 1 until the first player position
        /// event arrives.
        /// </summary>
        private float k = 1;
        /// <summary>
        /// Interpolated position after FixtureOffset is applied. It is exposed as CasterPosition
        /// and used for the player distance.
        /// </summary>
        private Vector _position;
        /// <summary>
        /// Each event object is refilled and raised as the same instance every time.
        /// </summary>
        private readonly EventDataEnemyChangePosition _changePosition = new EventDataEnemyChangePosition();
        private readonly EventDataTimeout _timeoutData = new EventDataTimeout();

        /// <summary>
        /// Casts a ray from 150 above the position to 1000 below, against groups G01 and G07, and
        /// sorts the hits so the highest y comes first. It returns that height and sets
        /// IsOnPlatform when that hit is in G07. With no hits it returns null and leaves
        /// IsOnPlatform unchanged.
        /// </summary>
        public float? GetBottomCollisions(Vector position)
        {
            var collisions = new List<BranoniaCollision>();
            Sender.Scene.GetWorld().RayCast(position + Vector.AxisY * 150, position - Vector.AxisY * 1000, BranoniaCollisionGroup.G01 | BranoniaCollisionGroup.G07, collisions);
            collisions.Sort((c1, c2) => c1.Position.y > c2.Position.y ? -1 : 1);

            if (collisions.Any())
            {
                var intersection = collisions.FirstOrDefault();
                IsOnPlatform = (intersection.CollisionGroup & BranoniaCollisionGroup.G07) != 0;
                return intersection.Position.y;
            }
            return null;
        }

        /// <summary>
        /// A null result becomes -1.0E+10, so with nothing below, the height above ground is huge
        /// and Update treats the object as airborne.
        /// </summary>
        public float GetBottomCollision(Vector position)
        {
            var collision = GetBottomCollisions(position);
            return collision ?? -1.0E+10f;
        }

        public void Update(UpdateArgs e)
        {
            if (PositionData == null)
            {
                return;
            }
            var leftIndex = _lastIndex;
            // The search resumes at _lastIndex and only moves forward, so sample times must ascend
            // and _time should not go back. With no later sample found, leftIndex stays at _lastIndex.
            for (var i = _lastIndex; i < PositionData.Length - 1; i++)
            {
                var d = PositionData[i];
                if (_time < d.Time)
                {
                    // Math.Max keeps index 0 when the first sample is already later than _time;
                    // otherwise the sample just before the first later one becomes the left end.
                    // For example, with times 0, 0.5, 1.0 and 1.5 and _time 0.7, the loop stops at
                    // i = 2 and leftIndex becomes 1.
                    leftIndex = Math.Max(i - 1, 0);
                    break;
                }
            }
            _lastIndex = leftIndex;

            var time1 = PositionData[leftIndex].Time;
            var leftPos = PositionData[leftIndex].Position;

            var rightIndex = leftIndex + 1;

            // Skips samples whose time is within 0.0001 of the left sample, so the divisor below
            // is not zero. At the end of the array it settles on the last index.
            while (MathF.Abs(PositionData[rightIndex].Time - PositionData[leftIndex].Time) < 0.0001)
            {
                rightIndex++;
                if (rightIndex >= PositionData.Length)
                {
                    rightIndex--;
                    break;
                }
            }
            var time2 = PositionData[rightIndex].Time;
            var rightPos = PositionData[rightIndex].Position;

            // Continuing the example, rightIndex 2 gives tLerp = (0.7 - 0.5) / (1.0 - 0.5) = 0.4.
            // Position and velocity are both taken 40% of the way from sample 1 to sample 2.
            var tLerp = (_time - time1) / (time2 - time1);

            var resLerp = Vector.Lerp(leftPos, rightPos, tLerp);

            var leftVel = PositionData[leftIndex].Velocity;
            var rightVel = PositionData[rightIndex].Velocity;
            var resVel = Vector.Lerp(leftVel, rightVel, tLerp);

            resLerp.y -= Options.FixtureOffset;
            _position = resLerp;
            if (Path != null)
            {
                float t;
                var v = PolylineHelper.GetProjectionPercent(Path, resLerp, out t);
                    _changePosition.PathPercent = v;
                    _changePosition.Position = resLerp;
                    Scene.BehaviorEventsManager.RiseEvent(_changePosition);
                    // dist multiplies the out value t by the remaining fraction 1 - v. When the
                    // shared SlowDistance is above 0.001 and dist reaches it, all three speed
                    // factors in the options are overwritten with SlowVelocityK. From then on,
                    // every distance branch below picks the same slow factor.
                    var dist = t*(1 - v);
                    if (Options.SlowDistance > 0.001f && dist <= Options.SlowDistance)
                    {
                        Options.InternalOptions.FastVelocityK = Options.InternalOptions.VelocityK = Options.InternalOptions.SlowVelocityK;
                    }
            }

            Sender.AbsolutePosition = resLerp;
            Sender.RiseTransformChanged();
            // Time advances after the sample is placed, so this frame shows the position at the
            // old time. The k used here was chosen on the previous frame.
            _time += e.Time * k;
            var bottom = GetBottomCollision(resLerp);
            // More than 40 units above the ground counts as airborne. A recorded upward velocity
            // above 1 selects FlyUp, which plays the jump sound only when leaving RomaStateRun;
            // anything else selects FlyDown.
            if (resLerp.y - bottom > 40)
            {
                IsOnGround = false;
                if (resVel.y > 1)
                {
                    if (Controller.CurrentState is RomaStateRun)
                    {
                        Controller.SoundController.PlaySound(Options.InternalOptions.SoundSourceJump);
                    }
                    Controller.SetState<RomaStateFlyUp>();
                }
                else
                {
                    Controller.SetState<RomaStateFlyDown>();
                }
            }
            else
            {
                IsOnGround = true;
                // Landing from either fly state plays the landing sound and restarts the jump
                // particles before switching to run. The platform variant of the sound plays when
                // the last raycast hit G07.
                if (Controller.CurrentState is RomaStateFlyUp || Controller.CurrentState is RomaStateFlyDown)
                {
                    Controller.SoundController.PlaySound(IsOnPlatform ? Options.InternalOptions.SoundSourceLandingPlatform : Options.InternalOptions.SoundSourceLanding);
                    StartJumpParticles();
                }
                Controller.SetState<RomaStateRun>();
            }
            // This block runs only when the player has raised a position event; otherwise k and
            // the timeout keep their values.
            var data  = Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);
            if (data != null)
            {
                var playerpos = new Vector(data.PlayerPositionX, data.PlayerPositionY, data.PlayerPositionZ);
                var distance = (playerpos - _position).GetLengthXY();

                // With SlowDistance 800 and FastDistance 300, a player 1000 away selects
                // SlowVelocityK, 500 away selects VelocityK and 200 away selects FastVelocityK.
                // The distance is measured in X and Y only.
                if (distance > Options.InternalOptions.SlowDistance)
                {
                    k = Options.InternalOptions.SlowVelocityK;
                }
                else
                if (distance > Options.InternalOptions.FastDistance)
                {
                    k = Options.InternalOptions.VelocityK;
                }
                else
                {
                    k = Options.InternalOptions.FastVelocityK;
                }

                // While the player stays beyond TimeoutDistance, the countdown drops by e.Time and
                // an event is raised each such frame, with TimeLeft clamped at 0. For example,
                // with Timeout 5, after 6 time units away it reports 0. Coming back in range
                // restores the full Timeout without raising an event.
                if (distance > Options.InternalOptions.TimeoutDistance)
                {
                    _timeout -= e.Time;
                    if (_timeout < 0)
                    {
                        _timeoutData.TimeLeft = 0;
                    }
                    else
                    {
                        _timeoutData.TimeLeft = _timeout;
                    }
                    Scene.BehaviorEventsManager.RiseEvent(_timeoutData);
                }
                else
                {
                    _timeout = Options.InternalOptions.Timeout;
                }
            }
            // Shadow, step particles and the controller are updated after the new position and
            // state are set.
            RaycastHelper.UpdateShadow(this);
            UpdateSteps();
            Controller.Update();
        }

        /// <summary>
        /// Restarts the child emitters of the jump particle dummy when one is configured.
        /// </summary>
        public void StartJumpParticles()
        {
            var d = Options.InternalOptions.ParticlesSytemJump;
            if (d != null)
            {
                d.RestartChildsEmitters();
            }
        }

        /// <summary>
        /// Step particles emit while on the ground and stop while airborne. Nothing happens when no
        /// dummy is configured.
        /// </summary>
        public void UpdateSteps()
        {
            var d = Options.InternalOptions.ParticlesSytemSteps;
            if (d != null)
            {
                if (IsOnGround)
                {
                    d.ExecuteChildsEmitters();
                }
                else
                {
                    d.StopChildsEmitters();
                }
            }
        }

        /// <summary>
        /// Playback time, search index and timeout are reset so a reload starts from the beginning
        /// of the track.
        /// </summary>
        public void Load(LoadArgs e)
        {
            RomaOptions = Options.InternalOptions.AnimationContainer.NativeDataModel as RomaOptions;
            Controller = new RomaController(this);
            var metaData = Options.Path.MetaData as ObjectsMetaDataPlayerPositionData;

            if (metaData != null)
            {
                PositionData = metaData.Value;
            }
            Len = 0;
            _lastIndex = 0;
            _time = 0;
            _timeout = Options.InternalOptions.Timeout;
            // Without ProgressPath, Path stays null and Update skips progress events and the
            // slow-down check.
            if (Options.ProgressPath != null)
            {
                Path = Options.ProgressPath.GetVertexes();
            }
        }

        public BasicAnimation FindAnimation(string name)
        {
            return Options.InternalOptions.AnimationContainer.FindComponent<BasicAnimation>(name);
        }

        public BranoniaWorld PhisicalWorld
        {
            get
            {
                return Scene.GetWorld();
            }
        }

        public Mesh2D ShadowMesh
        {
            get
            {
                return Options.InternalOptions.Shadow;
            }
        }

        public Vector CasterPosition
        {
            get
            {
                return _position;
            }
        }

        public float ShadowOffset
        {
            get
            {
                return Options.InternalOptions.ShadowOffset;
            }
        }

        /// <summary>
        /// Facing comes from the sign of ScaleX: a negative horizontal scale reports true.
        /// </summary>
        public bool ReverseDirection
        {
            get
            {
                return Sender.ScaleX < 0;
            }
        }

        /// <summary>
        /// Playback position in the recorded track, which Update advances by e.Time * k.
        /// </summary>
        public float Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }

        public float ShadowSize
        {
            get
            {
                return Options.InternalOptions.ShadowSize;
            }
        }

        public float ShadowWeight
        {
            get
            {
                return Options.InternalOptions.ShadowWeight;
            }
        }

        public float CenterOffset
        {
            get
            {
                return 50;
            }
        }
    }
}
