/*
 * Binds the running enemy's internal options to generic prefab options, adding no settings.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyBehaviorSharedOptions : BasicPrefabBehaviorOptions<RunningEnemyBehaviorInternalOptions>
    {
    }
}
