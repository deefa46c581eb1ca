/*
 * Animation states for the static enemy, driven by EnemyController: a shared base that runs each
 * state's transition check after every update, and the melee attack state. The attack state raises
 * a circle-attack event on every frame while AnimationTime() lies between 0.3 and 0.6, with a
 * radius that grows with that time. It returns to ready-for-battle when its animation ends or the
 * melee sensor turns off.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Physics.Portable;
using RenriNex.Objects.Behaviors;

using RenriNex.Objects.Models;

namespace StandartBehaviors.Strongmen.Enemies.StaticEnemy
{
  public abstract class EnemyState : AnimationState<EnemyController>
    {
        public Skeleton Sender
        {
            get {return Controller.Behavior.EnemySkeleton; }
        }
       
        public abstract void CheckStateChange();


        public StaticEnemySkeletonOptions SkeletonOptions
        {
            get { return Controller.Behavior.SkeletonOptions; }
        }

        /// <summary>
        /// Running the check after the update means each transition sees this frame's sensor flags
        /// and animation progress.
        /// </summary>
        public override void AfterUpdate()
        {
            CheckStateChange();
        } 
    }



  


  public class EnemyStateAttack:EnemyState
  {
      /// <summary>
      /// One event instance is reused and overwritten on every raise.
      /// </summary>
      public EventDataEnemyCirlceAttack EventDataEnemyAttack = new EventDataEnemyCirlceAttack();
      public EnemyStateAttack()
      {

      }
      public override void CheckStateChange()
      {
          if (AnimationTime() > 0.3f && AnimationTime() < 0.6f)
          {
              EventDataEnemyAttack.Center = Sender.AbsolutePosition;
              // Radius grows linearly and would reach AttackRadius at time 0.6; with AttackRadius
              // 3, time 0.4 gives 3 * 0.4 / 0.6 = 2.
              EventDataEnemyAttack.Radius = Controller.Behavior.Options.InternalOptions.AttackRadius
                                            * AnimationTime() / 0.6f;

              Sender.Scene.BehaviorEventsManager.RiseEvent(EventDataEnemyAttack);
          }

          // Either the animation ending or the target leaving melee range returns the enemy to
          // ready-for-battle.
          if (!IsAnimationExecuting())
          {
              Controller.SetState<EnemyStateReadyForBattle>(0);
          }
          else if(Controller.Behavior.IsMeleeSensorActive==false)
          {
              Controller.SetState<EnemyStateReadyForBattle>(0);
          }
      }
  }
}
