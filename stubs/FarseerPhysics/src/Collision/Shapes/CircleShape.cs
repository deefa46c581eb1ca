// Stands in for FarseerPhysics: FarseerPhysics.Collision.Shapes.CircleShape.

using System;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Collision.Shapes
{
    public class CircleShape : Shape
    {
        /// <summary>
        /// Centre in the body's frame.
        /// </summary>
        public Vector2 Position;

        public float Radius { get; private set; }

        public CircleShape(float radius, float density)
        {
            Radius = radius;
            Density = density;
        }

        internal override float Area
        {
            get { return (float)Math.PI * Radius * Radius; }
        }
    }
}
