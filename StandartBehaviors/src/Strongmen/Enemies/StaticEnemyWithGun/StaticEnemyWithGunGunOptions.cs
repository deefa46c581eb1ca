/*
 * Native data for the gun skeleton, naming its fire animation.
 */
using RenriNex.Core;

namespace StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun
{
    public class StaticEnemyWithGunGunOptions : EnemyNativeDataBase
    {
        [BranoniaTypeConverter("AnimationName")]
        public string AnimationFire { get; set; }
    }
}
