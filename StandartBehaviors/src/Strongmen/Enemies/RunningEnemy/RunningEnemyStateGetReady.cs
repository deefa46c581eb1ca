/*
 * Entering get-ready also plays the second get-ready sound as a voice, besides the state's own
 * sound.
 */
namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyStateGetReady : RunningEnemyState
    {
        public override void StateActivated()
        {
            base.StateActivated();
            Controller.SoundController.PlayVoice(Controller.Behavior.Options.InternalOptions.SoundSourceGetReady1);
        }
    }
}
