/*
 * Runs a rat NPC that patrols back and forth. Load reads the sprite and its native options, builds
 * a circular dynamic collider and starts the controller in RatStateRun. Each frame, UpdateFrame
 * keeps two one-shot timers pending: one flips the direction after a random delay of 1.5 to 3, and
 * the other plays the sound after 2 to 5. It then updates the controller, turns the rat away from
 * any side contact and passes the resulting direction to the run state. The physics callbacks keep
 * Contacts current between frames.
 */
using RenriNex.Core;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;
using System;
using System.Collections.Generic;
using System.Linq;
using Timer = RenriNex.Objects.Behaviors.Timer;

namespace StandartBehaviors.Strongmen.Npc.Rat
{
    /// <summary>
    /// When ReverseDirection is set, Load starts the rat with direction -1 instead of 1.
    /// </summary>
    public class RatBehaviorSharedOptions : BasicPrefabBehaviorOptions<RatBehaviorInternalOptions>
    {
        public bool ReverseDirection
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Per-prefab rat settings. The fixture radius defaults to 32 and the velocity defaults to 2.
    /// </summary>
    public class RatBehaviorInternalOptions : PrefabInternalOptions, IPrefabOptionsEditorRender
    {

        private float _fixtureRadius = 32;
        private float _velocity = 2;

        [BranoniaNativeData(typeof(RatOptions)), BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem RatObject
        {
            get;
            set;
        }

        public float Velocity
        {
            get
            {
                return _velocity;
            }
            set
            {
                _velocity = value;
            }
        }

        public float FixtureRadius
        {
            get
            {
                return _fixtureRadius;
            }
            set
            {
                _fixtureRadius = value;
            }
        }

        /// <summary>
        /// In the editor, draws the fixture radius as a red circle at the object's absolute
        /// position, so the collider size can be seen.
        /// </summary>
        public void EditorRender(PrefabOptionsEditorRenderArgs e)
        {
            e.Canvas.DrawCircle(Color.Red, e.Context.AbsolutePosition, FixtureRadius);
        }

        [BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSource
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Native data attached to the rat sprite. AnimationRunName selects which BasicAnimation Load
    /// takes as the run animation.
    /// </summary>
    public class RatOptions : BasicNativeDataModel
    {
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationRunName
        {
            get;
            set;
        }
    }

    public class RatBehavior : PrefabBehavior<RatBehaviorSharedOptions>, IUpdateFrameBehavior, ILoadBehavior, IBehaviorAnimationContainer
    {
        public BasicAnimation Run;
        public ISoundSource Sound;

        /// <summary>
        /// Both flags are recomputed on every UpdateFrame from Contacts. They stay false when no
        /// contact normal passes the 0.7 threshold along the X axis.
        /// </summary>
        public bool HasFrontCollision;
        public bool HasBackCollision;

        private RatController _controller;
        private SpriteItem _ratObject;

        public RatOptions RatOptions;

        /// <summary>
        /// Each key packs two fixture ids into one long, with fixture A's id shifted into the upper
        /// 32 bits, so every fixture pair has one entry. OnCollision adds or refreshes the entry
        /// and OnSeparation removes it.
        /// </summary>
        public Dictionary<long, BranoniaContact> Contacts = new Dictionary<long, BranoniaContact>();
        private Timer _timer;
        private Timer _timerSound;
        /// <summary>
        /// Horizontal direction, either +1 or -1. It is copied into RatStateRun on every frame.
        /// </summary>
        private float _dir = 1f;

        public void Load(LoadArgs e)
        {
            _ratObject = Options.InternalOptions.RatObject;
            // Throws before any collider or controller is set up when the sprite carries no
            // RatOptions.
            RatOptions = _ratObject.NativeDataModel as RatOptions;
            if (RatOptions == null)
            {
                throw new Exception("Rat options are inavaliable");
            }
            Run = _ratObject.Components.OfType<BasicAnimation>().FirstOrDefault(a=>a.Name==RatOptions.AnimationRunName);
            Sound = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundSource);
            Run.Circled = true;
            // Adds a circle fixture centred on the object with the configured radius. It is in the
            // Npc category and collides with Ground and Platform.
            Sender.AddCircleFixture("fixture", Vector.Empty, Options.InternalOptions.FixtureRadius, ObjectCategory.Npc, ObjectCategory.Ground | ObjectCategory.Platform);
            Sender.DynamicBody = true;
            Sender.FixedRotation = true;
            Sender.CreateCollider();
            // Contacts is filled only through these two handlers, which are attached to
            // PhisicalBody after CreateCollider.
            Sender.PhisicalBody.OnCollision = OnCollision;
            Sender.PhisicalBody.OnSeparation = OnSeparation;
            _controller = new RatController(this);
            if (Options.ReverseDirection)
            {
                _dir = -1;
            }
            _controller.SetState<RatStateRun>();
        }

        /// <summary>
        /// Timer callback that flips the direction. It clears _timer so the next UpdateFrame starts
        /// a fresh timer with a new random delay.
        /// </summary>
        private void ChangeDirection(object sender, EventArgs eventArgs)
        {
            _dir = -_dir;
            _timer = null;
        }

        private void OnSeparation(BranoniaFixture fixtureA, BranoniaFixture fixtureB)
        {
            long key = ((long)fixtureA.Id << 32) + fixtureB.Id;
            if (Contacts.ContainsKey(key))
            {
                Contacts.Remove(key);
            }
        }

        private bool OnCollision(BranoniaFixture fixtureA, BranoniaFixture fixtureB, BranoniaContact contact)
        {
            // The world normal is computed here because UpdateFrame later reads
            // contact.WorldNormal. A repeated pair overwrites its older contact.
            contact.CalcWorldNormal();
            long key = ((long)fixtureA.Id << 32) + fixtureB.Id;
            if (!Contacts.ContainsKey(key))
            {
                Contacts.Add(key, contact);
            }
            else
            {
                Contacts[key] = contact;
            }
            return true;
        }

        public void UpdateFrame()
        {
            // A null timer means none is pending. Both callbacks reset their timer to null, so at
            // most one of each is scheduled at a time.
            if (_timer == null)
            {
                _timer = Timer.StartTimer(Sender.Scene, ChangeDirection, MathF.Random(1.5f,3));
            }
            if (_timerSound == null)
            {
                _timerSound = Timer.StartTimer(Sender.Scene, PlaySound, MathF.Random(2f, 5));
            }
            _controller.Update();
            HasFrontCollision = false;
            HasBackCollision = false;
            foreach (KeyValuePair<long, BranoniaContact> contact in Contacts)
            {
                // A normal of (0.8, 0.6) gives dot 0.8, which is above 0.7, so it counts as a
                // front contact and sets _dir to 1. A normal of (-0.8, 0.6) gives -0.8, a back
                // contact that sets _dir to -1. Near-vertical floor normals give values near 0 and
                // are ignored. Only the first qualifying contact in dictionary order is used.
                float dot = Vector.DotProduct(contact.Value.WorldNormal, Vector.AxisX);
                if (dot > 0.7f)
                {
                    HasFrontCollision = true;
                    _controller.SetState<RatStateRun>();
                    _dir = 1;
                    break;
                }
                if (dot < -0.7f)
                {
                    HasBackCollision = true;
                    _controller.SetState<RatStateRun>();
                    _dir = -1;
                    break;
                }
            }
            // The direction is assigned after this frame's _controller.Update(). When the
            // controller is in a state other than RatStateRun, nothing is assigned.
            RatStateRun state = _controller.CurrentState as RatStateRun;
            if (state != null)
            {
                state.Direction = _dir;
            }
        }

        /// <summary>
        /// Timer callback that plays the sound if one was created. It clears _timerSound so the
        /// next frame schedules another.
        /// </summary>
        private void PlaySound(object sender, EventArgs eventArgs)
        {
            if (Sound != null)
            {
                Sound.Play();
            }
            _timerSound = null;
        }

        /// <summary>
        /// Looks up the animation by name on the rat sprite. Frame animations also get
        /// HasOnePage(true) before they are returned.
        /// </summary>
        public BasicAnimation FindAnimation(string name)
        {
            var anim = _ratObject.FindComponent<BasicAnimation>(name);
            var frameAnim = anim as FrameAnimation;
            if (frameAnim != null)
            {
                frameAnim.HasOnePage(true);
            }
            return anim;
        }
    }
}
