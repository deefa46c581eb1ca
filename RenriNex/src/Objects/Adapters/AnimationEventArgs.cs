/*
 * Holds a single public, mutable string field, EventName, for an animation event.
 */
using RenriNex.Core;

namespace RenriNex.Objects.Adapters
{
    [GenerateBooster]
    public class AnimationEventArgs
    {
        public string EventName;
    }
}
