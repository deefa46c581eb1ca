/*
 * Editable settings for the static enemy with a gun. They cover the ammo and gun objects, the body
 * skeleton whose native data holds animation names, and the sound source dummies. They also set
 * radii for damage receiving, attack, melee and ranged sensing, plus the defeat offset and fade.
 */
using RenriNex.Core;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun
{
    public class StaticEnemyWithGunBehaviorInternalOptions : EnemyBehaviorInternalOptionsBase, IEnemyBehaviorOptionsDamageReciever, IEnemyBehaviorOptionsAttackRadius, IEnemyBehaviorOptionsMelee, IEnemyBehaviorOptionsRanged, IEnemyBehaviorDefeatFadeDuration, IEnemyBehaviorDefeatZOffset
    {
        /// <summary>
        /// Visibility follows AllowFire in the shared options.
        /// </summary>
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject Ammo { get; set; }
        /// <summary>
        /// Native data is StaticEnemyWithGunGunOptions; visibility also follows AllowFire.
        /// </summary>
        [BranoniaNativeData(typeof(StaticEnemyWithGunGunOptions))]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Skeleton Gun { get; set; }
        /// <summary>
        /// Body skeleton, whose native data is StaticEnemyWithGunSkeletonOptions.
        /// </summary>
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaNativeData(typeof(StaticEnemyWithGunSkeletonOptions))]
        public Skeleton Skeleton { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSourceAttack { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSourceFire { get; set; }
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Dummy SoundSourceGunFire { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSourceDefeat { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSourceGetReady { get; set; }
        /// <summary>
        /// Played as a voice when the get-ready state activates.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Dummy SoundSourceGetReady1 { get; set; }
        public float DamageRecieverRadius { get; set; }
        public float AttackRadius { get; set; }
        /// <summary>
        /// Melee and ranged radii are exposed through the matching option interfaces.
        /// </summary>
        public float MeleeSensorRadius { get; set; }
        public float RangedSensorRadius { get; set; }
        public float DefeatFadeDuration { get; set; }
        public float DefeatZOffset { get; set; }
    }
}
