/*
 * Marker base for airborne states; SetDamageState tests for it to choose air damage.
 */
using RenriNex.Objects.Models.Enums;
using RenriNex.Platform;
using Farseer.Framework;
using Farseer.Framework.Shapes;

namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerStateBasicFly : PlayerState
    {
    }
}
