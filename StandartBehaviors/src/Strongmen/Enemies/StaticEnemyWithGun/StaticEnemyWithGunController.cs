/*
 * Builds the gun-carrying static enemy's state controller and its states. The controller registers
 * the gun, attack and get-ready sounds, adds one state per skeleton animation and starts in idle.
 * On each frame, AfterUpdate calls CheckStateChange. The states choose transitions from the
 * behavior's melee and ranged sensors, whether a cannonball and a gun exist, and the Fired flag.
 * Melee is checked first and leads to the attack state; ranged leads to firing until Fired is set.
 * Firing starts the behavior's GunFire sequence, and defeat sinks and fades the skeleton.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models;
using RenriNex.Mathematics;
using RenriNex.Core;
using RenriNex.Objects.Models.Components.Animations;
namespace StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun
{
public class StaticEnemyWithGunController : AnimationStateController<StaticEnemyWithGunBehavior>
  {
      public StaticEnemyWithGunController(StaticEnemyWithGunBehavior behavior)
          : base(behavior,true)
      {
          // These sources are registered with the controller so that states can play them by
          // source later; the fire state plays SoundSourceGetReady1 as a voice.
          SoundController.AddSound(SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceGunFire), SoundType.Sound);
          SoundController.AddSound(SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceAttack), SoundType.Voice);
          SoundController.AddSound(SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceGetReady1), SoundType.Voice);
          var stateIdle = new StaticEnemyWithGunStateIdle
          {
              AnimationName = behavior.SkeletonOptions.AnimationIdle
          };
          AddState(stateIdle);

          var stateAgressive = new StaticEnemyWithGunStateReady
          {
              AnimationName = behavior.SkeletonOptions.AnimationReady
          };
          AddState(stateAgressive);

          var stateAttack = new StaticEnemyWithGunStateAttack()
          {
              AnimationName = behavior.SkeletonOptions.AnimationAttack,
              AnimationCircled = false
          };
          AddState(stateAttack);

          var stateFire= new StaticEnemyWithGunStateFire()
          {
              AnimationName = behavior.SkeletonOptions.AnimationFire,
              AnimationCircled = false,
              Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceFire),
              SoundType = SoundType.Sound,
              SoundLooped=false
          };
          AddState(stateFire);

          var stateDefeat=new StaticEnemyWithGunStateDefeat()
          {
              AnimationName = behavior.SkeletonOptions.AnimationDefeat,
              AnimationCircled = false,
              Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceDefeat),
              SoundType = SoundType.Sound,
              SoundLooped = false
          };
          AddState(stateDefeat);

          var stateGerReady = new StaticEnemyWithGunStateGetReady()
          {
              AnimationName = behavior.SkeletonOptions.AnimationGetReady,
              AnimationCircled = false,
              Sound=SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceGetReady),
              SoundType=SoundType.Voice,
              SoundLooped = false
            
          };
          AddState(stateGerReady);

          // Starts the machine in idle only after all six states have been added.
          SetState<StaticEnemyWithGunStateIdle>(0);
      }
  }
  public abstract class StaticEnemyWithGunState : AnimationState<StaticEnemyWithGunController>, IStateControllerSource, IStateUpdate, IStateInit
    {
        protected StaticEnemyWithGunState() 
        {
        }


        public BasicScene Scene
        {
            // Scene comes from the sender's ActualScene, not from the controller.
            get { return Sender.ActualScene; }
        }

        IStateController IStateControllerSource.Controller
        {
            get { return Controller; }
            // The setter casts with as, so a controller of any other type leaves Controller null.
            set { Controller = value as StaticEnemyWithGunController; }
        }
        public StaticEnemyWithGunBehavior Behavior
        {
            get { return Controller.Behavior; }
        }
        public VisualObject Sender
        {
            get { return Controller.Behavior.Sender; }
        }

        public StaticEnemyWithGunSkeletonOptions SkeletonOptions
        {
            get { return Controller.Behavior.SkeletonOptions; }
        }
        public override void AfterUpdate()
        {
            CheckStateChange();
        }
        /// <summary>
        /// The base check does nothing, so a state that does not override it stays put until
        /// something else changes the state.
        /// </summary>
        public virtual void CheckStateChange()
        {
            
        }
    }
    public class StaticEnemyWithGunStateAttack : StaticEnemyWithGunState
    {
        public EventDataEnemyCirlceAttack EventDataEnemyAttack = new EventDataEnemyCirlceAttack();
        public StaticEnemyWithGunStateAttack()
        {
           
        }
        public override void CheckStateChange()
        {
            // Leaving melee range ends the attack immediately, and the return also skips raising
            // the event for this frame.
            if (!Behavior.IsMeleeSensorActive)
            {
                Controller.SetState<StaticEnemyWithGunStateReady>(0f);
                return;
            }

            // Past 0.2, the event is raised on every frame until the state changes.
            if (AnimationTime() > 0.2)
            {
                EventDataEnemyAttack.Center = Sender.AbsolutePosition;
                // With AttackRadius 4 and AnimationPercent() at 0.5, the radius is 2.
                EventDataEnemyAttack.Radius = Controller.Behavior.Options.InternalOptions.AttackRadius
                                              * AnimationPercent();

                Sender.Scene.BehaviorEventsManager.RiseEvent(EventDataEnemyAttack);
            }

            if (!IsAnimationExecuting())
            {
                Controller.SetState<StaticEnemyWithGunStateReady>(0f);
            }
        }
    }
    public class StaticEnemyWithGunStateDefeat : StaticEnemyWithGunState
    {
        public StaticEnemyWithGunStateDefeat()
        {
        }
        public override void StateActivated()
        {
            base.StateActivated();
            Skeleton skeleton = Controller.Behavior.Options.InternalOptions.Skeleton;
            // Lowers the skeleton by subtracting DefeatZOffset from the z of its absolute
            // position; here this happens after base activation.
            skeleton.AbsolutePosition = skeleton.AbsolutePosition - new Vector(0, 0, Controller.Behavior.Options.InternalOptions.DefeatZOffset);
            // Replaces the skeleton's metadata with a fresh ObjectsMetaData instance.
            Controller.Behavior.Options.InternalOptions.Skeleton.MetaData = new ObjectsMetaData();

            EnemyAnimationHelper.FadeEnemy(Controller.Behavior.Options.InternalOptions.Skeleton,
               AnimationDuration());
        }
    }
    public class StaticEnemyWithGunStateFire : StaticEnemyWithGunState
    {
        public StaticEnemyWithGunStateFire()
        {
        }
        public override void StateActivated()
        {
            base.StateActivated();
            Controller.SoundController.PlayVoice(Controller.Behavior.Options.InternalOptions.SoundSourceGetReady1);
         
        }
        public override void CheckStateChange()
        {
            // Melee takes priority over shooting.
            if (Behavior.IsMeleeSensorActive)
            {
                Controller.SetState<StaticEnemyWithGunStateAttack>(0f);
            }
            else if (!Behavior.GunFire.Executing && !Behavior.Fired)
            {
                // The Executing and Fired checks keep the sequence from being restarted while it
                // runs, and from starting again once the behavior reports that it has fired.
                Behavior.GunFire.StartAsync();
            }

            // The fire state hands back to idle, not to ready, when its animation ends.
            if (!IsAnimationExecuting())
            {
                Controller.SetState<StaticEnemyWithGunStateIdle>(0f);
            }




        }
    }
    public class StaticEnemyWithGunStateIdle : StaticEnemyWithGunState
    {
        public StaticEnemyWithGunStateIdle()
        {
        }
  

        public override void CheckStateChange()
        {

            // While the player is dead, idle makes no transition.
            if (Controller.Behavior.IsPlayerDead)
                return;
            
            if (Behavior.IsMeleeSensorActive)
            {
                Controller.SetState<StaticEnemyWithGunStateAttack>(0f);
            }
            else if (Behavior.IsRangedSensorActive && Behavior.Cannonball != null  && 
                Behavior.Gun != null && !Behavior.Fired)
            {
                // Firing needs an active ranged sensor, an existing cannonball and gun, and no
                // shot yet.
                Controller.SetState<StaticEnemyWithGunStateFire>(0f);
            }
            else if (Behavior.IsRangedSensorActive)
            {
                // The ranged sensor is active but a shot is not possible because the cannonball or
                // gun is missing or the gun has already fired; idle goes to get-ready instead.
                Controller.SetState<StaticEnemyWithGunStateGetReady>(0f);
            }

        }
   
    }

    public class StaticEnemyWithGunStateReady : StaticEnemyWithGunState
    {
        public StaticEnemyWithGunStateReady()
        {
        }


        public override void CheckStateChange()
        {
            if (Controller.Behavior.IsPlayerDead)
                return;
            
            // Unlike idle, ready has no get-ready fallback, so after the shot it waits here until
            // melee range is reached.
            if(Behavior.IsMeleeSensorActive)
            {
                Controller.SetState<StaticEnemyWithGunStateAttack>(0f);
            }
            else if (Behavior.IsRangedSensorActive && Behavior.Cannonball!=null && 
                Behavior.Gun!=null && !Behavior.Fired)
            {
                Controller.SetState<StaticEnemyWithGunStateFire>(0f);                
            }
        }
    }
}
