/*
 * Gun enemy's get-ready state. On entry it plays the second get-ready sound as a voice, then moves
 * to the ready state once its animation has finished.
 */
namespace StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun
{
    public class StaticEnemyWithGunStateGetReady : StaticEnemyWithGunState
    {
        public override void StateActivated()
        {
            base.StateActivated();
            Controller.SoundController.PlayVoice(Behavior.Options.InternalOptions.SoundSourceGetReady1);
        }
        /// <summary>
        /// Polled transition: while the animation is still executing, the state stays unchanged.
        /// </summary>
        public override void CheckStateChange()
        {
            if (!IsAnimationExecuting())
            {
                Controller.SetState<StaticEnemyWithGunStateReady>();
            }
        }
    }
}
