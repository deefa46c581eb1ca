/*
 * Common base for the running enemy's states, tying each AnimationState to RunningEnemyController.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyState : AnimationState<RunningEnemyController>
    {
    }
}
