/*
 * Run logic unchanged; the controller registers this state with the idle animation.
 */
namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateRunObstacle : PlayerStateRun
    {
        public PlayerStateRunObstacle() { }

    }
}
