/*
 * Runs a generic pickup. Load finds three animations by name, creates a sound source and adds a
 * circle sensor and collider. UpdateFrame replays the idle animation while the sensor is enabled.
 * On the sensor's first activation it switches the sensor off and, if AllowPick agrees, calls
 * Picked and plays the sound. Picked starts a screen mover toward a GUI slot position and starts
 * the activated animation. Subclasses customise this through the virtual hooks.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using System.Linq;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.PowerUps
{
	public class BasicPowerUpBehavior<TSharedOptions, TInternalOptions> : PrefabBehavior<TSharedOptions>,
		ILoadBehavior, IUpdateFrameBehavior
		where TSharedOptions : BasicPowerUpSharedOptions<TInternalOptions>
		where TInternalOptions : BasicPowerUpInternalOptions, new()
	{
		protected Sensor Sensor;

		public ObjectScreenMover Mover = new ObjectScreenMover();


		BasicAnimation _animationIdle;
		BasicAnimation _animationActivated;
		BasicAnimation _animationDeactivated;

		ISoundSource _sound;

		VisualObject _animatedObject;

		public void StopAnimation()
		{
			// Call only after Load has found the idle animation.
			_animationIdle.Stop();
		}

		public void Load(LoadArgs e)
		{
			_animatedObject = Options.InternalOptions.AnimationsContatainerObject;


			// The animation names come from the container's native data. Without it, Load stops
			// here and leaves the animations, sound and sensor unset.
			var options = _animatedObject.NativeDataModel as
			BasicPowerUpAnimationOptions;

			if (options == null)
			{
				return;
			}

			// Each name is matched against the container's BasicAnimation components. A name with
			// no match leaves its field null.
			_animationIdle = _animatedObject.Components.OfType<BasicAnimation>().
				FirstOrDefault(c => c.Name == options.AnimationNameIdle);

			_animationActivated = _animatedObject.Components.OfType<BasicAnimation>().
				FirstOrDefault(c => c.Name == options.AnimationNameActivated);

			_animationDeactivated = _animatedObject.Components.OfType<BasicAnimation>().
				FirstOrDefault(c => c.Name == options.AnimationNameDeactivated);

			_animationIdle.Stop();
			_animationIdle.Circled = false;

			


			_sound = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundSource);


			// OnLoad runs before the sensor exists, and AfterLoad runs after the sensor and
			// collider are created. Subclasses that need Sensor should use AfterLoad.
			OnLoad();


			Sensor = Sender.AddCircleSensorPlayer("player_sensor", Vector.Empty, Options.InternalOptions.SensorRadius);
			Sender.CreateCollider();
			Sender.UserInteractions = false;
			AfterLoad();
		}

		protected virtual void OnLoad()
		{

		}

		protected virtual void AfterLoad()
		{

		}

		protected virtual Vector ScreenPosition
		{
			get
			{
				// Asks the behavior events manager for a slot-position event. If there is none,
				// the mover targets Vector.Empty.
				var ev = Scene.BehaviorEventsManager.ListenEvent<EventDataPowerUpSlotPosition>(this);

				if (ev != null)
				{
					return ev.Position;
				}

				return Vector.Empty;
			}
		}

		protected virtual MoveToGuiConfiguration MoveToGuiConfiguration
		{
			get
			{
				return MoveToGuiConfiguration.Default;
			}
		}

		public virtual void Picked()
		{
			Mover.Init(Scene, Sender, MoveToGuiConfiguration, ScreenPosition, 0.5f, MovedToGui);
			Mover.MovedObjectAnimation = _animationIdle;


			// The mover is registered with the scene so it is updated there. MovedToGui is handed
			// to Init as its callback.
			Scene.AddUpdateObject(Mover);


			if (_animationIdle != null)
			{
				_animationIdle.Stop();
			}

			StartActivated();
		}

		public void StartActivated()
		{
			if (_animationActivated != null)
			{
				_animationActivated.Start(0);
			}

		}

		public async void StartDeactivated()
		{
			if (_animationDeactivated != null)
			{
				_animationDeactivated.Start(0);
			}
		}



		public virtual void MovedToGui()
		{

		}

		public virtual void OnUpdateFrame()
		{

		}

		public virtual bool AllowPick()
		{
			return true;
		}

		public void DoIdle()
		{
			if (!_animationIdle.Executing)
			{
				_animationIdle.Start(0);
			}
		}


		public void UpdateFrame()
		{
			// Without animation options Load made no sensor, and the hooks are not called.
			if (Sensor == null)
			{
				return;
			}

			OnUpdateFrame();

			if (!Sensor.Enabled)
			{
				return;
			}

			// Idle is kept non-looping, and DoIdle restarts it whenever it has stopped, so it
			// repeats only while the sensor is enabled.
			_animationIdle.Circled = false;

			if (Sensor.Enabled)
			{
				DoIdle();
			}

			if (Sensor.IsActive)
			{
				// The sensor is switched off before AllowPick is asked, so a pickup is tried only
				// once. A refused pick is not retried, and later frames stop at the Enabled check.
				Sensor.Enabled = false;

				if (AllowPick())
				{
					Picked();

					if (_sound != null)
					{
						_sound.Play(false);
					}
				}
			}
		}


		public bool Enabled = true;
	}
}
