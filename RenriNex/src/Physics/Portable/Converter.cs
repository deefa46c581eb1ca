/*
 * Each engine-to-Farseer method multiplies by a factor and its reverse divides by the same factor,
 * so a round trip gives back the input. Body types map one to one in both directions.
 */
using System;
using FarseerPhysics.Dynamics;
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    /// <summary>
    /// Turns engine values into Farseer's and back: positions and sizes are multiplied by the
    /// dimension scale, velocities (and gravity) by the velocity scale.
    /// </summary>
    public class Converter
    {
        private readonly float _scale;
        private readonly float _velocityScale;

        public Converter(float scale, float velocityScale)
        {
            _scale = scale;
            _velocityScale = velocityScale;
        }

        /// <summary>
        /// Only lengths go through this; velocities use Convert instead.
        /// </summary>
        public float Scale(float value)
        {
            return value * _scale;
        }

        public Microsoft.Xna.Framework.Vector2 Scale(Vector value)
        {
            return new Microsoft.Xna.Framework.Vector2(value.x * _scale, value.y * _scale);
        }

        public Vector UnScale(Microsoft.Xna.Framework.Vector2 value)
        {
            // Example with scale 0.01: an engine position of 250 becomes 2.5 in Farseer, and
            // UnScale turns 2.5 back into 250.
            return new Vector(value.X / _scale, value.Y / _scale);
        }

        /// <summary>
        /// The Convert overloads use the velocity scale and Scale/UnScale use the dimension scale,
        /// so position and speed factors can differ.
        /// </summary>
        public Microsoft.Xna.Framework.Vector2 Convert(Vector velocity)
        {
            return new Microsoft.Xna.Framework.Vector2(velocity.x * _velocityScale, velocity.y * _velocityScale);
        }

        public Vector Convert(Microsoft.Xna.Framework.Vector2 velocity)
        {
            return new Vector(velocity.X / _velocityScale, velocity.Y / _velocityScale);
        }

        public BodyType Convert(BranoniaBodyType bodyType)
        {
            switch (bodyType)
            {
                case BranoniaBodyType.Static:
                    return BodyType.Static;
                case BranoniaBodyType.Dynamic:
                    return BodyType.Dynamic;
                case BranoniaBodyType.Kinematic:
                    return BodyType.Kinematic;
            }
            // Reached only by a value outside the three named members, such as an integer cast to
            // the enum.
            throw new ArgumentOutOfRangeException(nameof(bodyType), bodyType, null);
        }

        public BranoniaBodyType Convert(BodyType bodyType)
        {
            switch (bodyType)
            {
                case BodyType.Static:
                    return BranoniaBodyType.Static;
                case BodyType.Dynamic:
                    return BranoniaBodyType.Dynamic;
                case BodyType.Kinematic:
                    return BranoniaBodyType.Kinematic;
            }
            throw new ArgumentOutOfRangeException(nameof(bodyType), bodyType, null);
        }
    }
}
