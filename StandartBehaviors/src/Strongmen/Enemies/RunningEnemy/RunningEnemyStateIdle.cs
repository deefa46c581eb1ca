/*
 * Idle state; all its behavior comes from the base animation state.
 */
namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyStateIdle : RunningEnemyState
    {
    }
}
