/*
 * Runs a thorns hazard with two positions, top and bottom, each with its own polygon damage zone
 * that senses only the player. A ThornsController state machine plays a looping idle animation for
 * the current position, or a one-shot transition with its sound; a transition state switches to
 * the matching idle once its animation finishes. OnLoad builds the controller and sensors, so it
 * must run before OnUpdateFrame or the Enabled setter. Each frame the zone for the current
 * position is checked, and one damage event with a sound is raised when a contact begins. In the
 * shared options, OnSynchronizeOptions poses the skeleton on the idle animation that matches the
 * configured Enabled value.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;
using RenriNex.Core;

namespace StandartBehaviors.Strongmen.Enemies
{
	public class ThornsBehavior : EnemyBehaviorBase<ThornsBehaviorSharedOptions, ThornsBehaviorInternalOptions>, ITriggerBehavior, IBehaviorAnimationContainer
	{
		public ThornsSkeletonOptions AnimatorOptions;

		private bool _enabled;
		/// <summary>
		/// True while the current contact has already raised damage; cleared when the player leaves
		/// the zone or when Enabled changes.
		/// </summary>
		private bool _contactHandled;

		private ThornsController _controller;
		private Sensor _top;
		private Sensor _bottom;

		public ThornsBehavior()
			: base()
		{
		}

		public override void OnLoad(LoadArgs e)
		{
			base.OnLoad(e);

			#region Initialization

			#region AnimatorOptions
			// Must be assigned before the controller is built, because the ThornsController
			// constructor reads every animation name from AnimatorOptions.
			AnimatorOptions = (InternalOptions.Skeleton.NativeDataModel as ThornsSkeletonOptions);
			#endregion

			_controller = new ThornsController(this);

			// The starting state goes straight to an idle state, which is created without a sound,
			// so no transition animation or sound plays at load.
			_enabled = Options.Enabled;

			if (_enabled)
			{
				_controller.SetState<ThornsStateBottomIdle>();
			}
			else
			{
				_controller.SetState<ThornsStateTopIdle>();
			}

			// Both sensors are created up front and only react to ObjectCategory.Player;
			// OnUpdateFrame decides which one counts.
			_top = Sender.AddPolygonSensor("_top", InternalOptions.DamageZoneTop.GetVertexes(), ObjectCategory.Player);
			_bottom = Sender.AddPolygonSensor("_bottom", InternalOptions.DamageZoneBottom.GetVertexes(), ObjectCategory.Player);
			Sender.CreateCollider();			
			#endregion
		}

		public override void OnUpdateFrame()
		{
			base.OnUpdateFrame();

			_controller.Update();

			// Enabled true checks the bottom zone and false checks the top zone, matching the idle
			// states chosen in OnLoad.
			if((Enabled ? _bottom : _top).IsActive)
			{
				if(!_contactHandled)
				{
					Scene.BehaviorEventsManager.RiseEvent(new EventDataPlayerDamageContact() { Throns = true });
					_controller.SoundController.PlaySound(InternalOptions.SoundSourceDamage);
				}
				// Damage is raised only when a contact begins, so that a contact lasting several
				// frames does not raise damage and play the sound on every frame.
				_contactHandled = true;
			}
			else
			{
				// Clearing the flag here means the player's next entry into the zone raises damage
				// again.
				_contactHandled = false;
			}

		}

		#region Controls

		public bool Enabled
		{
			get { return _enabled; }
			// Setting a value always starts a transition, even if it equals the current one.
			// Resetting _contactHandled lets a player already inside the newly active zone be hit
			// on the next frame: for example, top contact handled, then Enabled = true makes the
			// bottom zone active with the flag false, so damage is raised.
			set
			{
				_enabled = value;
				_contactHandled = false;

				if (value)
				{
					_controller.SetState<ThornsStateTopToBottom>();
				}
				else
				{
					_controller.SetState<ThornsStateBottomToTop>();
				}
			}
		}
		#endregion

		#region IBehaviorAnimationContainer

		/// <summary>
		/// Searches the skeleton's BasicAnimation components by name.
		/// </summary>
		public BasicAnimation FindAnimation(string name)
		{
			return InternalOptions.Skeleton.FindComponent<BasicAnimation>(name);
		}

		#endregion
	}

	public class ThornsBehaviorSharedOptions: BasicPrefabBehaviorOptions<ThornsBehaviorInternalOptions>
    {
		public ThornsBehaviorSharedOptions()
			: base()
		{
		}

		public bool Enabled
        {
            get;
            set;
        }

		/// <summary>
		/// Picks the idle animation that matches Enabled: bottom idle for true and top idle for
		/// false, the same choice OnLoad makes. A skeleton animation is moved to time 0.1f and any
		/// other animation is started. Missing options, skeleton, native data or animation skip
		/// this step, and the base synchronisation still runs.
		/// </summary>
		public override void OnSynchronizeOptions(IPrefabContext context)
		{
			if (InternalOptions != null && InternalOptions.Skeleton != null)
			{
				var animatorOptions = (InternalOptions.Skeleton.NativeDataModel as ThornsSkeletonOptions);

				if (animatorOptions != null)
				{
					var animation = InternalOptions.Skeleton.FindComponent<BasicAnimation>(Enabled ? animatorOptions.AnimationNameBottomIdle : animatorOptions.AnimationNameTopIdle);

					if(animation != null)
					{
						var skeletonAnimation = animation as SkeletonAnimation;
						if(skeletonAnimation != null)
						{
							skeletonAnimation.AnimationSetTime(0.1f);
						}
						else
						{
							animation.Start();
						}
					}
				}
			}

			base.OnSynchronizeOptions(context);
		}
    }

	public class ThornsBehaviorInternalOptions : EnemyBehaviorInternalOptionsBase
    {		
		[BranoniaNativeData(typeof(ThornsSkeletonOptions))]
		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
		public Skeleton Skeleton { get; set; }
		
		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
		public Dummy SoundSourceTopToBottom { get; set; }

		[BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
		public Dummy SoundSourceBottomToTop { get; set; }

		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
		public Dummy SoundSourceDamage { get; set; }

		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
		public Polygon DamageZoneTop
		{
			get;
			set;
		}

		[BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
		public Polygon DamageZoneBottom
		{
			get;
			set;
		}
	}

	public class ThornsSkeletonOptions : EnemyNativeDataBase
    {
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationNameTopToBottom { get; set; }

        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationNameBottomToTop { get; set; }

        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationNameTopIdle
        {
            get;
            set;
        }

        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationNameBottomIdle
        {
            get;
            set;
        }
    }

	/// <summary>
	/// Registers the damage sound used by ThornsBehavior and one state per class. The idle states
	/// loop their animation. The transition states play once and carry a non-looped sound built
	/// from the matching sound dummy.
	/// </summary>
	public class ThornsController : AnimationStateController<ThornsBehavior>
    {
        public ThornsController(ThornsBehavior behavior, bool forceLazy = false)
            : base(behavior, forceLazy)
        {
			// Звуки

			SoundController.AddSound(SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceDamage), SoundType.Sound);

			#region States
			#region ThornsStateTopIdle
			var stateTopIdle = new ThornsStateTopIdle() { AnimationCircled = true, AnimationName = behavior.AnimatorOptions.AnimationNameTopIdle };
			AddState(stateTopIdle);
			#endregion
			#region ThornsStateBottomIdle
			var stateBottomIdle = new ThornsStateBottomIdle() { AnimationCircled = true, AnimationName = behavior.AnimatorOptions.AnimationNameBottomIdle };
			AddState(stateBottomIdle);
			#endregion
			#region ThornsStateTopToBottom
			var stateTopToBottom = new ThornsStateTopToBottom() { AnimationCircled = false, AnimationName = behavior.AnimatorOptions.AnimationNameTopToBottom, Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceTopToBottom), SoundLooped = false, SoundType = SoundType.Sound };
			AddState(stateTopToBottom);
			#endregion
			#region ThornsStateBottomToTop
			var stateBottomToTop = new ThornsStateBottomToTop() { AnimationCircled = false, AnimationName = behavior.AnimatorOptions.AnimationNameBottomToTop, Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceBottomToTop), SoundLooped = false, SoundType = SoundType.Sound };
			AddState(stateBottomToTop);
			#endregion
			#endregion
		}
    }

    public class ThornsState : AnimationState<ThornsController>
    {
    }

    public class ThornsStateTopIdle : ThornsState
    {
    }

    public class ThornsStateBottomIdle : ThornsState
    {
    }

	public class ThornsStateTopToBottom : ThornsState
    {
        /// <summary>
        /// Once the top-to-bottom animation stops, the controller settles in bottom idle, which
        /// completes the transition started by Enabled = true.
        /// </summary>
        public override void AfterUpdate()
        {
            base.AfterUpdate();

            if(!IsAnimationExecuting())
            {
                Controller.SetState<ThornsStateBottomIdle>();
            }
        }
    }

    public class ThornsStateBottomToTop : ThornsState
    {
        /// <summary>
        /// This mirrors ThornsStateTopToBottom: once the animation ends, the controller settles in
        /// top idle after Enabled = false.
        /// </summary>
        public override void AfterUpdate()
        {
            base.AfterUpdate();

            if(!IsAnimationExecuting())
            {
                Controller.SetState<ThornsStateTopIdle>();
            }
        }
    }
}
