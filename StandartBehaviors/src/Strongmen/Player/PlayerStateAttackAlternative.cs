/*
 * Second ground attack; only the animation registered for it differs from PlayerStateAttack.
 */
using RenriNex.Platform;

namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateAttackAlternative : PlayerStateAttack
    {
        public PlayerStateAttackAlternative()
        { }
    }
}
