/*
 * Defeat state that holds horizontal velocity at zero on every frame and picks no other state in
 * its own CheckStateChange.
 */
using RenriNex.Platform;
using RenriNex.Objects.Models.Events;

namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateDefeat : PlayerState
    {
        public PlayerStateDefeat()
        { 
        
        }

        public override void CheckStateChange()
        {
            Controller.Behavior.LinearVelocityX = 0;
        }
    }
}
