/*
 * Idle state whose CheckStateChange picks no next state.
 */
namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateIdle: PlayerState
    {
        public PlayerStateIdle()
        { }

        public override void CheckStateChange()
        { 
            HandleDamage(false);
        }
    }
}
