/*
 * On entering defeat, shifts the skeleton back along Z, replaces its metadata, fades it over the
 * defeat animation's length and stops the step particles.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyStateDefeat : RunningEnemyState
    {
        public override void StateActivated()
        {
            base.StateActivated();

            var model = Controller.Behavior.Options.InternalOptions.EnemySkeleton;
            // Example: Z 3 with DefeatZOffset 1 becomes Z 2; X and Y are unchanged.
            model.AbsolutePosition = model.AbsolutePosition - new Vector(0, 0, Controller.Behavior.Options.InternalOptions.DefeatZOffset);
            Controller.Behavior.Options.InternalOptions.EnemySkeleton.MetaData = new ObjectsMetaData();
            EnemyAnimationHelper.FadeEnemy(Controller.Behavior.Options.InternalOptions.EnemySkeleton, this.AnimationDuration());
            Controller.Behavior.StopSteps();
        }
    }
}
