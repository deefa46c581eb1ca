/*
 * Run logic unchanged, using the walk animation; registered only when a walk animation is
 * configured.
 */
namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateWalk : PlayerStateRun
    {
        public PlayerStateWalk()
        { }

    }
}
