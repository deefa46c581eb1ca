/*
 * Plain data holder grouping animation flags, an origin and an offset transform, a color and an
 * event flag, with no behavior of its own.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Abstracts
{
    public class AnimationContainer
    {
        public bool Joint;

        public bool IsAbsolute;

        public bool ChangeColor;

        public ObjectTransform Origin;

        public ObjectTransform Offset;
        
        public Color Color;

        public bool RiseEvents;
    }
}
