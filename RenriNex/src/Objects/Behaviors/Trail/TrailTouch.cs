/*
 * One trail sample: a position paired with its time.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.Trail {
    public struct TrailTouch {
        public Vector2 Position;
        public float Time;
    }
}
