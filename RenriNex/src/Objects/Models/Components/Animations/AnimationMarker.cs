/*
 * A named point in time on an animation's timeline.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Objects.Models.Components.Animations
{

    public class AnimationMarker
    {
        public string Name;

        public float Time;
    }
}
