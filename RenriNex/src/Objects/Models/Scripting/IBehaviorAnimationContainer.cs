/*
 * Lets a behavior look up an animation by name.
 */
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IBehaviorAnimationContainer
    {
        BasicAnimation FindAnimation(string name);
    }
}
