/*
 * Base rat state that calls the overridable CheskStateShange hook after each update; the hook does
 * nothing unless a subclass overrides it.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.States;

namespace StandartBehaviors.Strongmen.Npc.Rat
{
    public class RatState: AnimationState<RatController>
    {
        public RatState()
        {
        }

        public override void AfterUpdate()
        {
            CheskStateShange();
        }

        public virtual void CheskStateShange()
        { 
        
        }
    }
}
