/*
 * Builds the rat's animation state machine with a single looping run state whose animation name
 * comes from the rat options.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Mathematics;

namespace StandartBehaviors.Strongmen.Npc.Rat
{
    public class RatController : AnimationStateController<RatBehavior>
    {
        public RatController(RatBehavior behavior)
            : base(behavior, false)
        { //by default not controll by velocity

            AddState(new RatStateRun() { AnimationName = behavior.RatOptions.AnimationRunName, AnimationCircled = true });
        }
    }
}
