// Stands in for FarseerPhysics: FarseerPhysics.Common.Transform, a position and an angle.

using System;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Common
{
    public struct Transform
    {
        internal Vector2 Position;
        internal float Angle;

        public void Set(Vector2 position, float angle)
        {
            Position = position;
            Angle = angle;
        }

        public void SetIdentity()
        {
            Position = Vector2.Zero;
            Angle = 0;
        }

        /// <summary>
        /// Rotates a local point by the angle, then moves it by the position.
        /// </summary>
        internal Vector2 Apply(Vector2 local)
        {
            float c = (float)Math.Cos(Angle);
            float s = (float)Math.Sin(Angle);
            return new Vector2(c * local.X - s * local.Y + Position.X, s * local.X + c * local.Y + Position.Y);
        }

        internal Vector2 Rotate(Vector2 local)
        {
            float c = (float)Math.Cos(Angle);
            float s = (float)Math.Sin(Angle);
            return new Vector2(c * local.X - s * local.Y, s * local.X + c * local.Y);
        }
    }
}
