/*
 * Editable settings for the running enemy. They cover the skeleton whose native data holds
 * animation names, the fixture and sensor radii and run speed. They also hold the sound sources, a
 * dummy for step particles, and the defeat offset and fade.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyBehaviorInternalOptions : EnemyBehaviorInternalOptionsBase, IPhysicalCirleBehaviorOptions, IEnemyBehaviorOptionsDamageReciever, IEnemyBehaviorOptionsAttackRadius, IEnemyBehaviorOptionsRanged, IEnemyBehaviorDefeatZOffset, IEnemyBehaviorDefeatFadeDuration
    {
        /// <summary>
        /// Native data is read as RunningEnemyOptions on load; the skeleton is also searched by
        /// FindAnimation and moved and faded on defeat.
        /// </summary>
        [BranoniaNativeData(typeof(RunningEnemyOptions))]
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public Skeleton EnemySkeleton { get; set; }
        public float FixtureRadius { get; set; }
        public float DamageRecieverRadius { get; set; }
        /// <summary>
        /// Overwritten with 0 at runtime once the enemy has raised its attack.
        /// </summary>
        public float AttackRadius { get; set; }
        /// <summary>
        /// Speed magnitude, applied as negative X velocity while running.
        /// </summary>
        public float RunVelocity { get; set; }

        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject SoundSourceRun { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject SoundSourceDefeat { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject SoundSourceGetReady { get; set; }
        /// <summary>
        /// Registered with the controller's sound controller and played as a voice on entering
        /// GetReady, besides SoundSourceGetReady, which is that state's own sound.
        /// </summary>
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject SoundSourceGetReady1 { get; set; }
        /// <summary>
        /// Its child emitters are started and stopped by ProcessSteps and StopSteps; may be null.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Dummy ParticlesSytemSteps { get; set; }
        /// <summary>
        /// Subtracted from the skeleton's Z position when defeat begins.
        /// </summary>
        public float DefeatZOffset { get; set; }
        public float DefeatFadeDuration { get; set; }

        /// <summary>
        /// Radius declared for IEnemyBehaviorOptionsRanged.
        /// </summary>
        public float RangedSensorRadius
        {
            get;
            set;
        }
    }
}
