/*
 * Holds the editor-set options for a static enemy. The first class gathers the scene objects it
 * uses (a knife visual, a skeleton and several sound-source dummies) together with the radius and
 * defeat values required by the enemy option interfaces it implements. The second class lists the
 * animation names kept as native data on that skeleton. The BranoniaNativeData attribute on the
 * Skeleton property links the two by naming StaticEnemySkeletonOptions as the skeleton's native
 * data type. Neither class contains logic beyond auto-properties.
 */
using RenriNex.Core;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Strongmen.Enemies.StaticEnemy
{
	/// <summary>
	/// The regions below supply the properties the implemented option interfaces require; all are
	/// plain auto-properties, so no range such as a non-negative radius is enforced here.
	/// </summary>
	public class StaticEnemyBehaviorInternalOptions : EnemyBehaviorInternalOptionsBase, IEnemyBehaviorOptionsDamageReciever, IEnemyBehaviorOptionsAttackRadius, IEnemyBehaviorOptionsMelee, IEnemyBehaviorOptionsRanged, IEnemyBehaviorDefeatFadeDuration, IEnemyBehaviorDefeatZOffset
	{
		/// <summary>
		/// Nothing is initialised here, so every float option starts at 0 and every object or name
		/// starts as null until it is assigned.
		/// </summary>
		public StaticEnemyBehaviorInternalOptions()
			: base()
		{
		}

		#region Dummies
		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
        public VisualObject Knife { get; set; }

		/// <summary>
		/// The attribute types this skeleton's native data as StaticEnemySkeletonOptions; code
		/// reading it casts NativeDataModel to that class, as ThornsBehavior does with its own
		/// options type.
		/// </summary>
		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
		[BranoniaNativeData(typeof(StaticEnemySkeletonOptions))]
		public Skeleton Skeleton { get; set; }

		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
        public Dummy SoundSourceAttack { get; set; }

		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
        public Dummy SoundSourceFire { get; set; }

		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
        public Dummy SoundSourceDefeat { get; set; }

		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
        public Dummy SoundSourceGetReadytoBattle { get; set; }

		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
        public Dummy SoundSourceGetReadytoBattle1 { get; set; }
		#endregion

		#region IEnemyBehaviorOptionsDamageReciever
		public float DamageRecieverRadius { get; set; }
		#endregion

		#region IEnemyBehaviorOptionsAttackRadius
		public float AttackRadius { get; set; }
		#endregion

		#region IEnemyBehaviorOptionsMelee
		public float RangedSensorRadius { get; set; }

		public float MeleeSensorRadius { get; set; }
		#endregion

		#region IEnemyBehaviorDefeatFadeDuration
		public float DefeatFadeDuration { get; set; }
		#endregion

		#region IEnemyBehaviorDefeatZOffset
		/// <summary>
		/// Only stored here; how the offset is applied on defeat depends on the code reading
		/// IEnemyBehaviorDefeatZOffset.
		/// </summary>
		public float DefeatZOffset
		{ 
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// Each string is marked with the AnimationName converter so it holds the name of an animation
	/// on the skeleton; empty or unknown names are not checked here.
	/// </summary>
	public class StaticEnemySkeletonOptions : EnemyNativeDataBase
    {
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationFire { get; set; }

        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationPrepareForBattle { get; set; }

        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationReadyForBattle { get; set; }

        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationTransitionToIdle { get; set; }

        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationNameIdle { get; set; }

        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationNameAttack { get; set; }

        [BranoniaTypeConverter(BranoniaTypeConverterFlags.AnimationName)]
        public string AnimationNameDefeat { get; set; }
    }
}
