/*
 * Native data for the gun enemy's body skeleton, naming six animations: fire, idle, ready, attack,
 * defeat and get-ready. Each is an animation name chosen in the editor.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;

namespace StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun
{
    public class StaticEnemyWithGunSkeletonOptions : EnemyNativeDataBase
    {

        [BranoniaTypeConverter("AnimationName")]
        public string AnimationFire { get; set; }
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationIdle { get; set; }
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationReady { get; set; }
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationAttack { get; set; }
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationDefeat { get; set; }
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationGetReady { get; set; }
    }
}
