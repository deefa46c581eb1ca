/*
 * Holds the editor-set data for a barricade. The internal options give its animation container,
 * destroy sound, particle objects and hit radius; the shared options choose collision and damage
 * behaviour; the skeleton options name the destroy animation.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Strongmen.Enemies
{
    public class BarricadeBehaviorInternalOptions : EnemyBehaviorInternalOptionsBase, IEnemyBehaviorOptionsDamageReciever
    {
        public BarricadeBehaviorInternalOptions()
        {
        }

        /// <summary>
        /// The container's native data is typed as BarricadeSkeletonOptions, which
        /// BarricadeBehavior.OnLoad casts to before it reads the animation name.
        /// </summary>
        [BranoniaTypeEditor("CustomVisualObject"), BranoniaNativeData(typeof(BarricadeSkeletonOptions))]
        public VisualObject AnimationContainer { get; set; }

        [BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
        public Dummy SoundSourceDestroy { get; set; }

        [BranoniaTypeConverter("CustomObject"), BranoniaTypeEditor("CustomVisualObject")]
        public Dummy ParticlesSystemDestroy { get; set; }

        /// <summary>
        /// Used for the player's circle attack and, added to the player's fixture radius, for
        /// destruction on collision.
        /// </summary>
        public float DamageRecieverRadius { get; set; }
    }


    public class BarricadeBehaviorSharedOptions : BasicPrefabBehaviorOptions<BarricadeBehaviorInternalOptions>
    {
        public BarricadeBehaviorSharedOptions()
        {
        }

        /// <summary>
        /// When true, destruction raises a player damage contact event and unlocks an achievement
        /// instead of increasing the destroyed-barricade count.
        /// </summary>
        public bool DamagesOnDestroy { get; set; }
        /// <summary>
        /// When false, OnUpdateFrame never checks the player's position, so only attacks can
        /// destroy the barricade.
        /// </summary>
        public bool DestroyOnCollision { get; set; }
    }

    public class BarricadeSkeletonOptions : EnemyNativeDataBase
    {
        public BarricadeSkeletonOptions()
        {
        }

        [BranoniaTypeConverter("AnimationName")]
        public string AnimationNameDestroy { get; set; }
    }
}
