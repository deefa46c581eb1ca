/*
 * Runs a trap that hits the player once. On load it finds its attack and idle animations on the
 * skeleton by the names in TrapSkeletonOptions and builds a sound source. In sensor mode it also
 * adds a circular player sensor whose contact triggers the trap. In the other mode each frame
 * reads the player's position event and triggers when the player is within AttackRadius.
 * Triggering plays the attack animation and sound, raises a damage event, counts the hit and
 * latches so it cannot fire again.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Adapters;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;

using System.Linq;
using RenriNex.Objects;


namespace StandartBehaviors.Strongmen.Enemies
{
	public class TrapBehavior : EnemyBehaviorBase<TrapBehaviorSharedOptions, TrapBehaviorInternalOptions>, ILoadBehavior, IUpdateFrameBehavior
	{
		private SkeletonAnimation _animation;
		private SkeletonAnimation _animationIdle;
		public ISoundSource Sound;
		private Skeleton _skeleton;
		public Sensor _sensor;
		private bool _executed;

		public TrapBehavior()
		{
			
		}
		
		public override void OnLoad(LoadArgs e)
        {
			_skeleton = Options.InternalOptions.Skeleton;
			var options = _skeleton.NativeDataModel as TrapSkeletonOptions;
			// Without TrapSkeletonOptions no animations or sensor are set up, and OnUpdateFrame
			// then returns at once every frame.
			if(options == null)
				return;
				
			_animation = _skeleton.Components.OfType<SkeletonAnimation>().FirstOrDefault(a => a.Name == options.AnimationName);
			_animationIdle = _skeleton.Components.OfType<SkeletonAnimation>().FirstOrDefault(a => a.Name == options.AnimationNameIdle);
			Sound = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundSource);
			if(Options.InternalOptions.SensOnPlayerFixture)
			{
				_sensor = Sender.AddCircleSensorPlayer("_sensor", Vector.Empty, Options.InternalOptions.AttackRadius);
				_sensor.Contact += Contact;
			}
		}

		private void Contact(object sender, ContactArgs contactArgs)
        {
        	if(!_executed)
        		Execute();
        }

		public void Execute()
		{
			_animationIdle.Stop();
			if(Options.InternalOptions.ReturnToIdle)
			{
				// With ReturnToIdle, idle restarts from the attack animation's completion
				// callback; otherwise nothing restarts it, since OnUpdateFrame stops once
				// _executed is set.
				_animation.StartAsync().Callback = (o) =>
				{
					_animationIdle.StartAsync();
				};
			}
			else
				_animation.StartAsync();

			Sound.Play(false);
			this.Scene.BehaviorEventsManager.RiseEvent<EventDataPlayerDamageContact>(new EventDataPlayerDamageContact());
			StandartBehaviors.Strongmen.SharedData.TrapsDamaged++;
			_executed = true;
		}

		public override void OnUpdateFrame()
		{
            // Once executed, or when no idle animation was found, the trap does nothing more.
            if(_executed || _animationIdle == null)return;

            // In sensor mode the contact handler does the triggering, so the update only restarts
            // idle whenever it has stopped.
            if (Options.InternalOptions.SensOnPlayerFixture)
            {
	            if (!_animationIdle.Executing)
		            _animationIdle.StartAsync();
	            return;
            }
            
			var positionEvent = Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);
            // No position event this frame means no check.
            if(positionEvent == null)return;
			var playerPosition = new Vector(positionEvent.PlayerPositionX, positionEvent.PlayerPositionY, positionEvent.PlayerPositionZ);

			// Example: with AttackRadius 100, a player 60 units away triggers the trap; at 150
			// units it only keeps idle running.
			if((playerPosition - (Sender).AbsolutePosition).GetLength() < Options.InternalOptions.AttackRadius)
			{
				Execute();
			}
			else if (!_executed && !_animationIdle.Executing)
				_animationIdle.StartAsync();
		}

    
    }

	
}
