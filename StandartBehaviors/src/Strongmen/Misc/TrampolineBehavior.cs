/*
 * Drives a trampoline prefab through a state machine whose states each play an animation and may
 * play a sound. Load creates a rectangular player sensor, reads the animator's
 * TrampolinAnimatorOptions and builds the controller, which starts in the enabled or disabled idle
 * state according to Options.Enabled. Each frame the controller is updated. While the trampoline
 * is idle-enabled and its sensor is active, a player position event above the trampoline switches
 * it to the activate state and raises an event carrying the jump velocity. Setting Enabled plays a
 * transition that returns to the matching idle state when its animation ends; activation also
 * returns to idle-enabled this way.
 */
using RenriNex.Core;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;

namespace StandartBehaviors.Strongmen.Misc
{
	public class TrampolineBehavior : PrefabBehavior<TrampolineBehaviorSharedOptions>,
			ILoadBehavior, IUpdateFrameBehavior, ITriggerBehavior, IBehaviorAnimationContainer
	{
		/// <summary>
		/// A single event instance is reused for every launch, and only JumpVelocity is rewritten
		/// before each raise.
		/// </summary>
		private EventDataPlayerTramploline _tramploline = new EventDataPlayerTramploline();

		public TrampolinAnimatorOptions AnimatorOptions;
		private bool _enabled;
		private TrampolineController _controller;
		private Sensor _sensor;
				
		public void Load(LoadArgs e)
		{
			_sensor = Sender.AddRectSensor("_sensor", Vector.Empty, Options.InternalOptions.SizeX, Options.InternalOptions.SizeY, ObjectCategory.Player);
			Sender.CreateCollider();

			// This must be set before the controller is built, because the controller's
			// constructor reads animation names from AnimatorOptions.
			AnimatorOptions = Options.InternalOptions.Animator.NativeDataModel as TrampolinAnimatorOptions;

			_controller = new TrampolineController(this);

			// Starting directly in an idle state skips the enable and disable transitions and
			// their sounds at load.
			_enabled = Options.Enabled;
			if (_enabled)
			{
				_controller.SetState<TrampolineStateIdleEnabled>();
			}
			else
			{
				_controller.SetState<TrampolineStateIdleDisabled>();
			}
		}
		

		public void UpdateFrame()
		{
			_controller.Update();

			// Launching only from idle-enabled prevents a second launch while the activate
			// animation runs, and blocks launches while the trampoline is disabled or changing
			// state.
			if (_sensor.IsActive && _controller.CurrentState is TrampolineStateIdleEnabled)
			{
				var playerPosition = Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);

				if (playerPosition != null)
				{
					// The comparison checks only the Y values. For example, a player fixture at Y
					// 120 over a trampoline at Y 100 launches, while one at Y 90 does not.
					if (playerPosition.PlayerFixturePositionY > Sender.PositionY)
					{
						_controller.SetState<TrampolineStateActivate>();
						_tramploline.JumpVelocity = Options.InternalOptions.JumpVelocity;
						Scene.BehaviorEventsManager.RiseEvent(_tramploline);
					}
				}

			}
		}
		
		/// <summary>
		/// The setter plays a transition even when the value is unchanged, and it can cut off an
		/// activation in progress. It needs _controller, so it only works after Load.
		/// </summary>
		public bool Enabled
		{
			get { return _enabled; }
			set
			{
				_enabled = value;
				if (value) _controller.SetState<TrampolineStateEnable>();
				else _controller.SetState<TrampolineStateDisable>();
			}
		}

		/// <summary>
		/// Implements IBehaviorAnimationContainer by searching the configured animator's
		/// BasicAnimation components by name.
		/// </summary>
		public BasicAnimation FindAnimation(string name)
		{
			return Options.InternalOptions.Animator.FindComponent<BasicAnimation>(name);
		}
	}

	public class TrampolineBehaviorSharedOptions : BasicPrefabBehaviorOptions<TrampolineBehaviorInternalOptions>
	{
		public bool Enabled { get; set; }

		/// <summary>
		/// Draws the sensor rectangle in blue at the prefab's absolute position, using the same
		/// SizeX and SizeY as the runtime sensor.
		/// </summary>
		public override void OnEditorRender(PrefabOptionsEditorRenderArgs e)
		{
			base.OnEditorRender(e);
			e.Canvas.DrawRect(Color.Blue, e.Context.AbsolutePosition, InternalOptions.SizeX, InternalOptions.SizeY);
		}

		/// <summary>
		/// Previews the current Enabled setting in the editor by starting the enable or disable
		/// animation with argument 0. If the animator data or the animation is missing, nothing is
		/// started.
		/// </summary>
		public override void OnSynchronizeOptions(IPrefabContext context)
		{
			if (InternalOptions.Animator != null && InternalOptions != null)
			{
				var animatorOptions = InternalOptions.Animator.NativeDataModel as TrampolinAnimatorOptions;
				if (animatorOptions != null)
				{
					var animationActivated = InternalOptions.Animator.FindComponent<BasicAnimation>(Enabled ? animatorOptions.AnimationNameEnable : animatorOptions.AnimationNameDisable);
					if (animationActivated != null)
					{
						animationActivated.Start(0);
					}
				}
			}
			base.OnSynchronizeOptions(context);
		}
	}

	public class TrampolineBehaviorInternalOptions : PrefabInternalOptions
	{
		/// <summary>
		/// These are the default sensor rectangle dimensions: 64 wide by 32 high.
		/// </summary>
		private float _sizeX = 64;
		private float _sizeY = 32;

		[BranoniaNativeData(typeof(TrampolinAnimatorOptions)), BranoniaTypeConverter("CustomObject"), BranoniaTypeEditor("CustomVisualObject")]
		public VisualObject Animator { get; set; }
		public float JumpVelocity { get; set; }

		[BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
		public VisualObject SoundSourceActivated { get; set; }
		[BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
		public VisualObject SoundSourceEnabled { get; set; }
		[BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
		public VisualObject SoundSourceDisabled { get; set; }
		
		public float SizeX { get { return _sizeX; } set { _sizeX = value; } }
		public float SizeY { get { return _sizeY; } set { _sizeY = value; } }
	}

	/// <summary>
	/// Holds the names of animations on the animator, which TrampolineController reads when it
	/// builds each state.
	/// </summary>
	public class TrampolinAnimatorOptions : BasicNativeDataModel
	{
		[BranoniaTypeConverter("AnimationName")]
		public string AnimationNameEnable { get; set; }

		[BranoniaTypeConverter("AnimationName")]
		public string AnimationNameDisable { get; set; }
		[BranoniaTypeConverter("AnimationName")]
		public string AnimationNameEnabledIdle { get; set; }
		
		[BranoniaTypeConverter("AnimationName")]
		public string AnimationNameDisabledIdle { get; set; }
		
		[BranoniaTypeConverter("AnimationName")]
		public string AnimationNameActivated { get; set; }
	}

	public class TrampolineController : AnimationStateController<TrampolineBehavior>
	{
		/// <summary>
		/// Registers five states. The two idle states loop with no sound. The enable, disable and
		/// activate states play once, each with a one-shot sound created from its matching sound
		/// source.
		/// </summary>
		public TrampolineController(TrampolineBehavior behavior, bool forceLazy = false) : base(behavior, forceLazy)
		{
			this.AddState<TrampolineStateIdleEnabled>(new TrampolineStateIdleEnabled() {
				AnimationCircled = true,
				AnimationName = behavior.AnimatorOptions.AnimationNameEnabledIdle
			});

			this.AddState<TrampolineStateIdleDisabled>(new TrampolineStateIdleDisabled() {
				AnimationCircled = true,
				AnimationName = behavior.AnimatorOptions.AnimationNameDisabledIdle
			});

			this.AddState<TrampolineStateEnable>(new TrampolineStateEnable() {
				AnimationCircled = false,
				AnimationName = behavior.AnimatorOptions.AnimationNameEnable,
				SoundLooped = false,
				Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceEnabled)
			});

			this.AddState<TrampolineStateDisable>(new TrampolineStateDisable() {
				AnimationCircled = false,
				AnimationName = behavior.AnimatorOptions.AnimationNameDisable,
				SoundLooped = false,
				Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceDisabled)
			});

			this.AddState<TrampolineStateActivate>(new TrampolineStateActivate() {
				AnimationCircled = false,
				AnimationName = behavior.AnimatorOptions.AnimationNameActivated,
				SoundLooped = false,
				Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceActivated)
			});
		}
	}

	public class TrampolineState : AnimationState<TrampolineController>
	{
	}

	public class TrampolineStateIdleEnabled : TrampolineState
	{
	}
	public class TrampolineStateIdleDisabled : TrampolineState
	{
		public override void StateActivated()
		{
			base.StateActivated();
		}
	}

	/// <summary>
	/// Enable, Disable and Activate each wait for their one-shot animation to finish, then fall
	/// back to idle. Disable goes to idle-disabled, and the other two go to idle-enabled.
	/// </summary>
	public class TrampolineStateEnable : TrampolineState
	{
		public override void AfterUpdate()
		{ 
			base.AfterUpdate();
			if (!IsAnimationExecuting())
			{
				Controller.SetState<TrampolineStateIdleEnabled>();
			}
		}
	}

	public class TrampolineStateDisable : TrampolineState
	{
		public override void AfterUpdate()
		{
			base.AfterUpdate();
			if (!IsAnimationExecuting())
			{
				Controller.SetState<TrampolineStateIdleDisabled>();
			}
		}
	}

	public class TrampolineStateActivate : TrampolineState
	{
		public override void AfterUpdate()
		{
			base.AfterUpdate();
			if (!IsAnimationExecuting())
			{
				Controller.SetState<TrampolineStateIdleEnabled>();
			}
		}
	}
}
