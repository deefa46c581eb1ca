/*
 * A tutorial checkpoint. When the player touches its circular sensor, it raises the start events
 * and instantly slows scene time to SlowMotion. It then fades in a dimming overlay, shows the
 * tutorial text and the tap hint for the required action, and registers a PlayerActionWaiter. On
 * each update the waiter reads the player position event. When the player does the required tap,
 * takes damage, or passes the checkpoint X in the facing direction, the waiter removes itself and
 * runs a callback. That callback raises the finish events, returns time scale to 1, and hides the
 * overlay and hints. TimeAnimations is a self-removing update object that moves the scene time
 * scale linearly from From to To over Period.
 */
using System;
using System.Linq;

using RenriNex.Objects.Models.Scripting;
using RenriNex.Core;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Behaviors;
using RenriNex.Script.Asyncs;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Objects;


namespace StandartBehaviors.Strongmen.Misc
{
    public class TutorialBehaviorSharedOptions : RenriNex.Objects.Behaviors.BasicPrefabBehaviorOptions<StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions>
    {
        public string Text
        {
            get;
            set;
        }
        public UserAction Action
        {
            get;
            set;
        }
        public RenriNex.Objects.Models.Events.Event StartTutorial
        {
            get;
            set;
        }
        public RenriNex.Objects.Models.Events.Event FinishTutorial
        {
            get;
            set;
        }
        public override void OnEditorRender(RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs e)
        {
            base.OnEditorRender(e);
            e.Canvas.DrawCircle(RenriNex.Mathematics.Color.Blue, e.Context.AbsolutePosition, this.InternalOptions.Radius);
        }
    }
    public class TutorialBehaviorInternalOptions : RenriNex.Objects.Models.Abstracts.PrefabInternalOptions
    {
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject Fader
        {
            get;
            set;
        }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public TextItem TextObject
        {
            get;
            set;
        }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject RightTapHelp
        {
            get;
            set;
        }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject LeftTapHelp
        {
            get;
            set;
        }
        public RenriNex.Objects.Models.Events.Event StartTutorial
        {
            get;
            set;
        }
        public RenriNex.Objects.Models.Events.Event FinishTutorial
        {
            get;
            set;
        }
        /// <summary>
        /// Default slow-down factor while the tutorial waits; the overlay fade-in time is also
        /// multiplied by it.
        /// </summary>
        private float _slowMotion = 0.1f;
        public float SlowMotion
        {
            get
            {
                return _slowMotion;
            }
            set
            {
                _slowMotion = value;
            }
        }
        public float Radius
        {
            get;
            set;
        }
    }


    public class TutorialBehavior : RenriNex.Objects.Models.Scripting.PrefabBehavior<StandartBehaviors.Strongmen.Misc.TutorialBehaviorSharedOptions>, RenriNex.Objects.Models.Scripting.ILoadBehavior, RenriNex.Objects.Models.Scripting.IMotionBehavior
    {
        private Sensor _sensor;
        #region Methods
        public void Load(LoadArgs e)
        {
            _sensor = this.Sender.AddCircleSensor("_sensorStartTutorial", Vector.Empty, this.Options.InternalOptions.Radius, ObjectCategory.Player);
            // All tutorial work starts from this contact handler.
            _sensor.Contact = Contact;
            this.Sender.CreateCollider();
        }

        private bool _waitForUserAction;
        private async void Contact(object sender, RenriNex.Objects.Models.Components.Physics.ContactArgs contactArgs)
        {
            // Contacts are ignored while the prefab object is disabled.
            if (!this.Sender.Enabled)
            {
                return;
            }
            // Turned off before the first await so that overlapping contacts start the tutorial
            // only once. Nothing here turns it back on, so each checkpoint runs once.
            _sensor.Enabled = false;
            if (this.Options.InternalOptions.StartTutorial != null)
            {
                // The internal event is awaited first, then the shared one. Because handlers can
                // run for a while, the Sender is checked again afterwards.
                await this.Options.InternalOptions.StartTutorial.Rise(this.Sender);
            }
            if (this.Options.StartTutorial != null)
            {
                await this.Options.StartTutorial.Rise(this.Sender);
            }
            if (!this.Sender.Enabled)
            {
                return;
            }
            // With Period 0, the first Update finds _time >= 0 and sets To straight away, so the
            // slow-down is instant.
            var timeAnimator = new TimeAnimations(){
                From = this.Scene.GetTimeScale(),
                To = this.Options.InternalOptions.SlowMotion,
                Period = 0f,
                Scene = this.Scene,
            };
            this.Scene.AddUpdateObject(timeAnimator);
            // The checkpoint position is captured now; the waiter compares the player X against
            // it.
            this.Scene.AddUpdateObject(new PlayerActionWaiter()
            {
                Scene = this.Scene,
                UserAction = this.Options.Action,
                PositionX = this.Sender.AbsolutePosition.x,
                PositionY = this.Sender.AbsolutePosition.y,
                PositionZ = this.Sender.AbsolutePosition.z,
                Action = async () =>
                {
                    if (this.Options.InternalOptions.FinishTutorial != null)
                    {
                        await this.Options.InternalOptions.FinishTutorial.Rise(this.Sender);
                    }
                    if (this.Options.FinishTutorial != null)
                    {
                        await this.Options.FinishTutorial.Rise(this.Sender);
                    }
                    // Unregisters the slow-down animator in case it is still present, before the
                    // restoring animator is added.
                    this.Scene.RemoveUpdateObject(timeAnimator);
                    this.Scene.AddUpdateObject(new TimeAnimations()
                    {
                        From = this.Scene.GetTimeScale(),
                        To = 1f,
                        Period = 0f,
                        Scene = this.Scene,
                    });
                    if (this.Options.InternalOptions.TextObject != null)
                    {
                        this.Options.InternalOptions.TextObject.Visible = false;
                    }
                    if (this.Options.InternalOptions.LeftTapHelp != null)
                    {
                        this.Options.InternalOptions.LeftTapHelp.Visible = false;
                    }
                    if (this.Options.InternalOptions.RightTapHelp != null)
                    {
                        this.Options.InternalOptions.RightTapHelp.Visible = false;
                    }
                    if (this.Options.InternalOptions.Fader != null)
                    {
                        // Fades the overlay to alpha 0.01 over 0.3, waits for that to finish, then
                        // hides it.
                        this.Options.InternalOptions.Fader.AlphaAnimation.SetAlpha(0.01f, 0.3f);
                        await this.Options.InternalOptions.Fader.AlphaAnimation.StartAsync();
                        this.Options.InternalOptions.Fader.Visible = false;
                    }
                }
            });
            this._waitForUserAction = true;
            if (this.Options.InternalOptions.Fader != null)
            {
                this.Options.InternalOptions.Fader.Visible = true;
                this.Options.InternalOptions.Fader.ColorA = 0.01f;
                // The fade-in duration is multiplied by SlowMotion, for example 0.3 × 0.1 = 0.03
                // with the default.
                this.Options.InternalOptions.Fader.AlphaAnimation.SetAlpha(0.7f, 0.3f * this.Options.InternalOptions.SlowMotion);
                await this.Options.InternalOptions.Fader.AlphaAnimation.StartAsync();
            }

            if (this.Options.InternalOptions.TextObject != null)
            {
                this.Options.InternalOptions.TextObject.Text = this.Options.Text;
                this.Options.InternalOptions.TextObject.Visible = true;
                this.Options.InternalOptions.TextObject.RiseChanged();
            }
            if (this.Options.InternalOptions.LeftTapHelp != null)
            {
                // The hint shows only when it matches the required action. It is moved to the
                // camera position but keeps its own Z depth.
                this.Options.InternalOptions.LeftTapHelp.Visible = this.Options.Action == UserAction.LeftTap;
                var ps = this.Scene.Camera.AbsolutePosition;
                ps.Z = this.Options.InternalOptions.LeftTapHelp.AbsolutePosition.Z;

                this.Options.InternalOptions.LeftTapHelp.AbsolutePosition = ps;
                this.Options.InternalOptions.LeftTapHelp.RiseChanged();
            }
            if (this.Options.InternalOptions.RightTapHelp != null)
            {
                this.Options.InternalOptions.RightTapHelp.Visible = this.Options.Action == UserAction.RightTap;
                var ps = this.Scene.Camera.AbsolutePosition;
                ps.Z = this.Options.InternalOptions.RightTapHelp.AbsolutePosition.Z;
                this.Options.InternalOptions.RightTapHelp.AbsolutePosition = ps;
                this.Options.InternalOptions.RightTapHelp.RiseChanged();
            }
        }
        public void Motion(MotionArgs e)
        {
        }
        #endregion
    }
    /// <summary>
    /// An update object that waits for the player to finish a tutorial step, then runs Action once
    /// through Finish.
    /// </summary>
    public class PlayerActionWaiter : RenriNex.Objects.Models.Abstracts.BasicObject
    {
        public RenriNex.Objects.Models.Scenes.BasicScene Scene;
        public System.Action Action;
        public UserAction UserAction;
        public float PositionX;
        public float PositionY;
        public float PositionZ;
        /// <summary>
        /// Returns no data package.
        /// </summary>
        public override RenriNex.Objects.Models.DataPackage Package => null;
        #region Methods
        /// <summary>
        /// Removes itself before calling Action, so later updates cannot call Finish again.
        /// </summary>
        public void Finish()
        {
            this.Scene.RemoveUpdateObject(this);
            this.Action();
        }
        public override void Update(float time)
        {
            // Frames with no player position event do nothing.
            var playerPosition = this.Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);
            if (playerPosition == null)
            {
                return;
            }
            // Taking damage ends the tutorial whatever action was required.
            if (playerPosition.ReceivedDamage)
            {
                this.Finish();
                return;
            }
            if (UserAction==UserAction.LeftTap)
            {
                if (playerPosition.LeftTap)
                {
                    Finish();
                    return;
                }
            }
            else if (UserAction== UserAction.RightTap)
            {
                // A right-tap step is also met when the player leaves the ground.
                if(playerPosition.RightTap||!playerPosition.IsOnGround)
                {
                    Finish();
                    return;
                }
            }
            // Passing the checkpoint in the facing direction ends the step. For example, with
            // PositionX 10 and no Reverse, a player X of 10.5 calls Finish.
            if (playerPosition.Reverse)
            {
                if(playerPosition.PlayerPositionX<PositionX)
                {
                    Finish();
                }
            }
            else
            {
                if(playerPosition.PlayerPositionX>PositionX)
                {
                    Finish();
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Moves the scene time scale from From to To over Period, then sets To and removes itself.
    /// </summary>
    public class TimeAnimations : RenriNex.Objects.Models.Abstracts.BasicObject
    {
        public RenriNex.Objects.Models.Scenes.BasicScene Scene;
        public float Period = 0.5f;
        public float From = 1.0f;
        public float To = 0.1f;
        private float _time;
        public override RenriNex.Objects.Models.DataPackage Package => null;
        public override void Update(float time)
        {
            // The frame time is divided by the current time scale, so 0.01 at scale 0.1 adds 0.1.
            _time += time/Scene.GetTimeScale(); 
            if (_time >= Period)
            {
                Scene.SetTimeScale(To);
                Scene.RemoveUpdateObject(this);
            }
            else
            {
                // Linear interpolation. For example, with From 1, To 0.1, Period 0.5 and _time
                // 0.25, this gives 1 + (−0.9 × 0.5) = 0.55.
                Scene.SetTimeScale(From + (To - From) * _time / Period);
            }
            base.Update(time);
        }

    }
}
