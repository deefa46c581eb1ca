/*
 * A toggle trigger for a scene object. A circular sensor around the object watches for the player.
 * While the player is inside it, the trigger either activates at once or, when ActivateOnAttack is
 * set, switches between activated and deactivated each time a new circle attack overlaps the
 * trigger radius. UpdateFrame keeps the idle or activated-idle loop playing and then calls
 * TestActivation. Activate and Deactivate share the _isActivated and _isActivatedIdle flags, play
 * one transition animation forwards or reversed, and switch the trigger behavior of the linked
 * ActivationObject on or off. Load must run before any of them, because it creates the sensor and
 * resolves the animations and sound.
 */
using RenriNex.Objects.Models.Scripting;
using RenriNex.Core;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Behaviors;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Objects;
namespace StandartBehaviors.Strongmen.Misc
{
    public class TriggerBehaviorSharedOptions : RenriNex.Objects.Behaviors.BasicPrefabBehaviorOptions<StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions>
    {
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject ActivationObject
        {
            get;
            set;
        }
        public RenriNex.Objects.Models.Events.Event Activated
        {
            get;
            set;
        }
        /// <summary>
        /// Defaults to true, so the trigger needs an attack unless this is turned off.
        /// </summary>
        private bool _activateOnAttack = true;
        public bool ActivateOnAttack
        {
            get
            {
                return _activateOnAttack;
            }
            set
            {
                _activateOnAttack = value;
            }
        }
        public override void OnEditorRender(RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs e)
        {
            base.OnEditorRender(e);
            // InternalOptions can be absent in the editor; the radius circle is drawn only when it
            // exists.
            if (this.InternalOptions != null)
            {
                // The preview circle uses the same Radius that Load gives the sensor, so it shows
                // the real detection area.
                e.Canvas.DrawCircle(RenriNex.Mathematics.Color.Blue, e.Context.AbsolutePosition, this.InternalOptions.Radius);
            }
        }
    }
    public class TriggerBehaviorInternalOptions : RenriNex.Objects.Models.Abstracts.PrefabInternalOptions
    {
        /// <summary>
        /// Load reads this object's native data as TriggerAnimatorOptions to get the three
        /// animation names.
        /// </summary>
        [BranoniaNativeData(typeof(StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions))]
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public RenriNex.Objects.Models.Abstracts.VisualObject Animator
        {
            get;
            set;
        }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public RenriNex.Objects.Models.Abstracts.VisualObject SoundSourceActivated
        {
            get;
            set;
        }
        /// <summary>
        /// Used both as the sensor radius in Load and as the hit radius in the attack collision
        /// test.
        /// </summary>
        public float Radius
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Load resolves each name through FindAnimation; the null checks in Activate, Deactivate and
    /// UpdateFrame let any of the three animations be missing.
    /// </summary>
    public class TriggerAnimatorOptions : RenriNex.Objects.Behaviors.BasicNativeDataModel
    {
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameActivatedIdle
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
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameActivated
        {
            get;
            set;
        }
    }


    public class TriggerBehavior : RenriNex.Objects.Models.Scripting.PrefabBehavior<StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions>, RenriNex.Objects.Models.Scripting.ILoadBehavior, RenriNex.Objects.Models.Scripting.IBehaviorAnimationContainer, RenriNex.Objects.Models.Scripting.IUpdateFrameBehavior
    {
        private Sensor _sensor;
        private BasicAnimation _idle;
        private BasicAnimation _activatedIdle;
        private BasicAnimation _activated;
        private ISoundSource _activatedSound;
        /// <summary>
        /// Holds the last attack index acted on, starting at -1 so the first real attack always
        /// passes. This stops one attack from toggling the trigger again on later frames while it
        /// keeps reporting.
        /// </summary>
        private int _attakIndex = -1;
        /// <summary>
        /// _isActivated changes at once in Activate and Deactivate. _isActivatedIdle changes only
        /// when the transition animation completes, or at once if there is none, so it holds the
        /// settled state.
        /// </summary>
        private bool _isActivated;
        private bool _isActivatedIdle;
        #region Methods
        public void Load(LoadArgs e)
        {
            // The sensor is centred on the object and responds to the Player category.
            _sensor = this.Sender.AddCircleSensor("_sensor", Vector.Empty, this.Options.InternalOptions.Radius, ObjectCategory.Player);
            this.Sender.CreateCollider();
            // If the native data is not TriggerAnimatorOptions, all three animations stay null and
            // the no-animation branches are used.
            var opts = this.Options.InternalOptions.Animator.NativeDataModel as StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions;
            if (opts != null)
            {
                _idle = FindAnimation(opts.AnimationNameIdle);
                _activated = FindAnimation(opts.AnimationNameActivated);
                _activatedIdle = FindAnimation(opts.AnimationNameActivatedIdle);
            }
            _activatedSound = SoundSourceFactory.CreateSoundSource(this.Options.InternalOptions.SoundSourceActivated);
            _isActivated = false;
            _isActivatedIdle = false;
        }


        public void Activate()
        {
            // Early return so a repeated call does not raise Activated again or restart the
            // transition.
            if (_isActivated)
            {
                return;
            }
            if (this.Options.Activated != null)
            {
                this.Options.Activated.Rise(this.Sender);
            }
            _isActivated = true;
            // The sensor stays off during the transition, which makes TestActivation return early.
            // The completion callback turns it back on, so an attack cannot reverse a half-played
            // transition.
            _sensor.Enabled = false;
            if (_activated != null)
            {
                // A new run and its callback are attached only when the animation is not already
                // playing.
                if (!_activated.Executing)
                {
                    _activated.Reversed = false;
                    // Forward run; when it completes, the trigger counts as settled in the
                    // activated state and accepts attacks again.
                    _activated.StartAsync().Callback = (o) =>
                    {
                        _isActivatedIdle = true;
                        _sensor.Enabled = true;
                    };
                }
                _activatedSound.Play(false);
            }
            else
            {
                _isActivatedIdle = true;
                _sensor.Enabled = true;
            }
            if (this.Options.ActivationObject != null)
            {
                // The linked object is enabled only if its behavior implements ITriggerBehavior;
                // otherwise it is left as is.
                var bhv = this.Options.ActivationObject.BehaviorInstance as RenriNex.Objects.Models.Scripting.ITriggerBehavior;
                if (bhv != null)
                {
                    bhv.Enabled = true;
                }
            }
        }

        public void Deactivate()
        {
            if (!_isActivated)
            {
                return;
            }
            _isActivated = false;
            _sensor.Enabled = false;
            if (_activated != null)
            {
                if (!_activated.Executing)
                {
                    // Deactivation plays the same transition animation reversed instead of using a
                    // separate one.
                    _activated.Reversed = true;
                    _activated.StartAsync().Callback = (o) =>
                    {
                        _isActivatedIdle = false;
                        _sensor.Enabled = true;
                    };
                }
                _activatedSound.Play(false);
            }
            else
            {
                _isActivatedIdle = false;
                _sensor.Enabled = true;
            }
            if (this.Options.ActivationObject != null)
            {
                var bhv = this.Options.ActivationObject.BehaviorInstance as RenriNex.Objects.Models.Scripting.ITriggerBehavior;
                if (bhv != null)
                {
                    bhv.Enabled = false;
                }
            }
        }
        public void TestActivation()
        {
            // False during transitions, so no attack is read then and _attakIndex keeps its value.
            if (!_sensor.Enabled)
            {
                return;
            }
            // Without attack mode, the sensor being active is enough to activate. Activate ignores
            // the call once the trigger is already activated.
            if (_sensor.IsActive)
            {
                if (this.Options.ActivateOnAttack)
                {
                    var attack = this.Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerCirlceAttack>(this);
                    if (attack != null)
                    {
                        // A negative attack index is ignored.
                        if (attack.AttackIndex<0)
                        {
                            return;
                        }
                        // Example: attack 3 toggles the trigger; frames still reporting attack 3
                        // return here; attack 4 toggles it again.
                        if (_attakIndex == attack.AttackIndex)
                        {
                            return;
                        }
                        _attakIndex = attack.AttackIndex;
                        if (attack.HasCollistion(this.Sender.AbsolutePosition, this.Options.InternalOptions.Radius))
                        {
                            // The choice uses the settled flag _isActivatedIdle, so the next
                            // attack reverses the last completed transition.
                            if (_isActivatedIdle)
                            {
                                Deactivate();
                            }
                            else
                            {
                                Activate();
                            }
                        }
                    }
                }
                else
                {
                    Activate();
                }
            }
        }
        #endregion
        #region Animation
        public void UpdateFrame()
        {
            // While activated but not yet settled, neither loop is started, so the transition
            // animation plays alone.
            if (_isActivated)
            {
                if (_isActivatedIdle)
                {
                    if (_activatedIdle != null)
                    {
                        if (!_activatedIdle.Executing)
                        {
                            _activatedIdle.Start();
                        }
                    }
                }
            }
            else
            {
                if (_idle != null)
                {
                    if (!_idle.Executing)
                    {
                        _idle.Start();
                    }
                }
            }
            // The activation test runs after the loops are chosen, so a change it makes shows on
            // the next frame.
            TestActivation();
        }

        public RenriNex.Objects.Models.Components.Animations.BasicAnimation FindAnimation(string name)
        {
            return this.Options.InternalOptions.Animator.FindComponent<BasicAnimation>(name);
        }

        #endregion
    }
}
