/*
 * Prefab options for the gun enemy; on synchronization, AllowFire sets visibility of gun and ammo,
 * each skipped on its own when unset, so hiding one never depends on the other.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun
{
    public class StaticEnemyWithGunBehaviorSharedOptions : BasicPrefabBehaviorOptions<StaticEnemyWithGunBehaviorInternalOptions>
    {
        public bool AllowFire { get; set; }

        public override void OnSynchronizeOptions(IPrefabContext context)
        {
            if (InternalOptions.Gun != null)
            {
                InternalOptions.Gun.Visible = AllowFire;
            }
            if (InternalOptions.Ammo != null)
            {
                InternalOptions.Ammo.Visible = AllowFire;
            }
        }
    }
}
