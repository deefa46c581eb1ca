/*
 * Editor-set options for the trap: the skeleton carrying TrapSkeletonOptions, the dummy turned
 * into its sound source, and the settings TrapBehavior reads to decide how and when it fires.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Physics.Portable;


namespace StandartBehaviors.Strongmen.Enemies
{
	public class TrapBehaviorSharedOptions : BasicPrefabBehaviorOptions<TrapBehaviorInternalOptions>
	{   
		public TrapBehaviorSharedOptions()
		{
			
		}
	}

	public class TrapBehaviorInternalOptions : EnemyBehaviorInternalOptionsBase, IEnemyBehaviorOptionsAttackRadius
	{
		public TrapBehaviorInternalOptions()
		{
			
		}
		[BranoniaNativeData(typeof(TrapSkeletonOptions)), RenriNex.Core.BranoniaTypeEditor("CustomVisualObject")]
		public Skeleton Skeleton { get; set; }

		[RenriNex.Core.BranoniaTypeEditor("CustomVisualObject"), RenriNex.Core.BranoniaTypeConverter("CustomObject")]
		public Dummy SoundSource { get; set; }
        
		/// <summary>
		/// Serves both as the player sensor's radius and as the distance threshold when the trap
		/// polls the player's position.
		/// </summary>
		public float AttackRadius { get; set; }


		/// <summary>
		/// True selects sensor-contact triggering; false selects per-frame distance checks.
		/// </summary>
		public bool SensOnPlayerFixture { get; set; }

		/// <summary>
		/// When true, idle resumes after the attack animation completes.
		/// </summary>
		public bool ReturnToIdle { get; set; }
	}
}
