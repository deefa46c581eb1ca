/*
 * Decides where an enemy in the ready stance goes next: back toward idle when the ranged sensor is
 * off, into a melee attack when the melee sensor is on, or into firing when it holds a knife and
 * firing is allowed.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Physics;
using StandartBehaviors.Strongmen;
using StandartBehaviors;


namespace StandartBehaviors.Strongmen.Enemies.StaticEnemy
{
	public class EnemyStateReadyForBattle: EnemyState
	{
		public const float TimeOut = 0.5f;
		/// <summary>
		/// Starts above TimeOut, so the first melee contact attacks at once; after an attack it
		/// restarts at 0 and must sum frame times past 0.5 before the next one.
		/// </summary>
		public float _time = 0.6f;


		public EnemyStateReadyForBattle()
		{
		}

		public override void CheckStateChange()
		{
			if(this.Controller.Behavior.IsPlayerDead)
				return;
			
			if (!this.Controller.Behavior.IsRangedSensorActive)
			{
        		Controller.SetState<EnemyStateTransitionToIdle>(0f);
                return;
			}

			if (this.Controller.Behavior.IsMeleeSensorActive)
			{
        		if(_time > TimeOut)
                {
                    Controller.SetState<EnemyStateAttack>(0f);
                    _time = 0;
                }
                else
                {
                    _time += Controller.Behavior.Scene.LastUpdateTime;
                }
				return;
			}

			if((this.Controller.Behavior.Knife != null) && this.Controller.Behavior.AllowFire)
				Controller.SetState<EnemyStateFire>(0f);
		}
	}
}
