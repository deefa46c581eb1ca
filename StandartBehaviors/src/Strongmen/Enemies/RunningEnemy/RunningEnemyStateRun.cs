/*
 * Run state whose empty AfterUpdate override replaces the base AfterUpdate step.
 */
namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyStateRun : RunningEnemyState
    {
        public override void AfterUpdate()
        {
        }
    }
}
