/*
 * Common base for player states, giving them shortcuts to the behavior's options and to shared
 * actions. Before each update it checks health and switches to defeat. After each update it calls
 * the CheckStateChange hook, which subclasses override to pick the next state. Harm raises an area
 * attack event through the scene's event manager, reusing one event object per state instance.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Platform;
using RenriNex.Objects.Models.Events;

namespace StandartBehaviors.Strongmen.Player
{
    public abstract class PlayerState : AnimationState<PlayerController>
    {
        protected PlayerState()
        {

        }

        /// <summary>
        /// Reused on every Harm call made by this state; HitSound and PlayerStarter are filled on
        /// first use and kept afterwards.
        /// </summary>
        public EventDataPlayerCirlceAttack EventDataPlayerAttack = new EventDataPlayerCirlceAttack();

        public PlayerArcadeBehaviorOptions Options
        {
            get { return Controller.Behavior.SkeletonOptions; }
        }

        public PlayerArcadeBehaviorInternalOptions InternalOptions
        {
            get
            {
                return Controller.Behavior.InternalOptions;
            }
        }


        public void Harm()
        {
            // The attack circle is centred at the behavior's absolute position, shifted by
            // SensorsOffset.
            EventDataPlayerAttack.Center = Controller.Behavior.AbsolutePosition + InternalOptions.SensorsOffset;
            EventDataPlayerAttack.Radius = InternalOptions.HarmRadius;
            if (EventDataPlayerAttack.HitSound == null)
                EventDataPlayerAttack.HitSound = RenriNex.Objects.Behaviors.States.SoundSourceFactory.CreateSoundSource(InternalOptions.SoundSourceHit);
            if (EventDataPlayerAttack.PlayerStarter == null)
                EventDataPlayerAttack.PlayerStarter = Controller.Behavior;

            EventDataPlayerAttack.AttackIndex = Controller.Behavior.AttackIndex;

            Controller.Behavior.Scene.BehaviorEventsManager.RiseEvent(EventDataPlayerAttack);
        }

        public void HandleSpeed(bool jump)
        {
            //velocity
            Controller.Behavior.LinearVelocityX = InternalOptions.RunVelocity;
        }

        public bool HandleDamage(bool fly)
        {              
            return false;
        }

        public override void BeforeUpdate()
        {
            // Health below 0.001 counts as dead. The state check stops RiseDefeat, the state
            // switch and the analytics event from repeating on every later frame while defeat is
            // active.
            if (Controller.Behavior.EventDataPlayerHealth.Health < 0.001f && !(Controller.CurrentState is PlayerStateDefeat))
            {
                Controller.Behavior.RiseDefeat();
                Controller.SetState<PlayerStateDefeat>(0f);

                // The event name is the scene name followed by _player_death.
                PlatformFacade.Analitics.Event(Controller.Behavior.Scene.Name + "_player_death");
            }
        }

        public override void AfterUpdate()
        {            
            CheckStateChange();
        }

        public virtual void CheckStateChange()
        { 
        
        }
    }
}
