/*
 * Static enemy prefab options with an AllowFire switch; on synchronization, the knife object is
 * shown or hidden to match, and nothing happens without a knife.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Strongmen.Enemies.StaticEnemy
{
    public class StaticEnemyBehaviorSharedOptions : BasicPrefabBehaviorOptions<StaticEnemyBehaviorInternalOptions>
    {
        public bool AllowFire { get; set; }

        public override void OnSynchronizeOptions(IPrefabContext context)
        {
            if (InternalOptions.Knife != null)
            {
                InternalOptions.Knife.Visible = AllowFire;
            }
        }
    }
}
