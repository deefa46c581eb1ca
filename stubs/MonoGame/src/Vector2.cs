// Stands in for MonoGame / XNA: Microsoft.Xna.Framework.Vector2, the vector FarseerPhysics carries and the
// engine hands to it (only the members the callers and the Farseer stand-in use).

using System;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// A two-float vector whose length, dot product, distance, arithmetic and ToString work as
    /// MonoGame's Vector2 does, but this stub has no == operator and no Normalize, which MonoGame's
    /// has.
    /// </summary>
    public struct Vector2
    {
        public float X;
        public float Y;

        public static readonly Vector2 Zero = new Vector2(0, 0);

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float Length()
        {
            return (float)Math.Sqrt(X * X + Y * Y);
        }

        public float LengthSquared()
        {
            return X * X + Y * Y;
        }

        public static float Dot(Vector2 a, Vector2 b)
        {
            return a.X * b.X + a.Y * b.Y;
        }

        public static float Distance(Vector2 a, Vector2 b)
        {
            return (a - b).Length();
        }

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2 operator -(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X - b.X, a.Y - b.Y);
        }

        public static Vector2 operator -(Vector2 a)
        {
            return new Vector2(-a.X, -a.Y);
        }

        public static Vector2 operator *(Vector2 a, float k)
        {
            return new Vector2(a.X * k, a.Y * k);
        }

        public static Vector2 operator *(float k, Vector2 a)
        {
            return new Vector2(a.X * k, a.Y * k);
        }

        public static Vector2 operator /(Vector2 a, float k)
        {
            return new Vector2(a.X / k, a.Y / k);
        }

        public override string ToString()
        {
            return "{X:" + X + " Y:" + Y + "}";
        }
    }
}
