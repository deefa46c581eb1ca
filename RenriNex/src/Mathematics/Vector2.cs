/*
 * A 2D float vector that parallels Vector, with per-component operators, Matrix rotation, and
 * conversion to and from Vector by dropping or adding z. Several static helpers take Vector
 * arguments rather than Vector2. ToString returns the same text that ConvertFromString reads back.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using FarseerPhysics.Common;
using RenriNex;
using RenriNex.Core;


namespace RenriNex.Mathematics
{
    /// <summary>
    /// Pack 1 sequential layout: two adjacent floats, 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Vector2 : IStringConvertible
    {
        /// <summary>
        /// Prefix of the text form; ConvertFromString strips this many characters without checking
        /// them.
        /// </summary>
        public static string Start = @"vector2: ";

        public float x;
        public float y;

        [BranoniaBrowsable(true)]
        public float X
        {
            get { return x; }
            set { x = value; }
        }

        [BranoniaBrowsable(true)]
        public float Y
        {
            get { return y; }
            set { y = value; }
        }

        public static readonly Vector2 PositiveInfinity =
            new Vector2(float.PositiveInfinity, float.PositiveInfinity);

        public static readonly Vector2 NegativeInfinity =
            new Vector2(float.NegativeInfinity, float.NegativeInfinity);

        public static readonly Vector2 Invalid
            = new Vector2(float.PositiveInfinity, float.PositiveInfinity);

        /// <summary>
        /// (0, 0); EmptyScale (1, 1) leaves a vector unchanged under the component-wise * operator.
        /// </summary>
        public static Vector2 Empty = new Vector2(0, 0);
        public static readonly Vector2 EmptyScale = new Vector2(1f, 1f);
        public static readonly Vector2 AxisX = new Vector2(1, 0);
        public static readonly Vector2 AxisY = new Vector2(0, 1);

        const float EqualEpsilon = 1e-8f;

        public bool IsValid()
        {
            return MathF.IsValid(X) && MathF.IsValid(Y);
        }

        /// <summary>
        /// Both components set to value.
        /// </summary>
        public Vector2(float value)
        {
            x = value;
            y = value;
        }

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Copies x and y and drops z.
        /// </summary>
        public Vector2(Vector v)
        {
            x = v.x;
            y = v.y;
        }

        public static Vector2 Lerp(Vector2 from, Vector2 to, float factor)
        {
            // Not clamped: factor 0 gives from, 1 gives to, and values outside 0..1 extrapolate.
            return from * (1.0f - factor) + to * factor;
        }

        public Vector2 Max(Vector2 v)
        {
            return new Vector2(Math.Max(X, v.X), Math.Max(Y, v.Y));
        }

        public Vector2 Min(Vector2 v)
        {
            return new Vector2(Math.Min(X, v.X), Math.Min(Y, v.Y));
        }

        public float GetLengthXY()
        {
            return (float)Math.Sqrt(X * X + Y * Y);
        }

        /// <summary>
        /// Squared length without the square root; GetLengthXY and GetLength compute the same
        /// value.
        /// </summary>
        public float GetLengthSqr()
        {
            return X * X + Y * Y;
        }

        public float GetLength()
        {
            return (float)Math.Sqrt(X * X + Y * Y);
        }

        public Vector2 Normalize()
        {
            // Scales by the reciprocal of the length: (3, 4) has length 5 and becomes about (0.6,
            // 0.8).
            var l = 1 / GetLength();
            return this * l;
        }

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2 operator +(Vector2 a, float b)
        {
            return new Vector2(a.X + b, a.Y + b);
        }

        public static Vector2 operator -(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X - b.X, a.Y - b.Y);
        }

        public static Vector2 operator -(Vector2 a, float b)
        {
            return new Vector2(a.X - b, a.Y - b);
        }

        /// <summary>
        /// Works like the Vector operator with z taken as 0, so no Zx or Zy terms appear; both
        /// results are scaled by k, the reciprocal of the sum built from Xw, Yw and Ww.
        /// </summary>
        public static Vector2 operator *(Vector2 v, Matrix m)
        {
            float k = 1 / (v.X * m.Xw + v.Y * m.Yw + m.Ww);
            return new Vector2
            (
                (v.X * m.Xx + v.Y * m.Yx + m.Wx) * k,
                (v.X * m.Xy + v.Y * m.Yy + m.Wy) * k
            );
        }

        /// <summary>
        /// Component-wise product, not a dot product.
        /// </summary>
        public static Vector2 operator *(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X * b.X, a.Y * b.Y);
        }

        public static Vector2 operator *(Vector2 a, float b)
        {
            return new Vector2(a.X * b, a.Y * b);
        }

        public static Vector2 operator /(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X / b.X, a.Y / b.Y);
        }

        public static Vector2 operator /(Vector2 a, float b)
        {
            return new Vector2(a.X / b, a.Y / b);
        }

        /// <summary>
        /// Takes a 3D Vector, drops z, and returns the absolute x and y.
        /// </summary>
        public static Vector2 Abs(Vector a)
        {
            return new Vector2(Math.Abs(a.x), Math.Abs(a.y));
        }

        /// <summary>
        /// Signed XY angle of two 3D Vectors with z ignored: it is positive when the cross term is
        /// above 0, so from a (1, 0), b (0, 1) gives pi/2 and b (0, -1) gives -pi/2.
        /// </summary>
        public static float GetAngleXY(Vector a, Vector b)
        {
            if (a.x * b.y - a.y * b.x > 0)
                return MathF.Acos((a.x * b.x + a.y * b.y) / (a.GetLengthXY() * b.GetLengthXY()));
            return -MathF.Acos((a.x * b.x + a.y * b.y) / (a.GetLengthXY() * b.GetLengthXY()));
        }



        /// <summary>
        /// Unsigned angle: Acos of the dot product of the normalized vectors.
        /// </summary>
        public static float GetAngle(Vector2 a, Vector2 b)
        {
            return MathF.Acos(DotProduct(a.Normalize(), b.Normalize()));
        }

        public static float DotProduct(Vector2 a, Vector2 b)
        {
            return a.x * b.x + a.y * b.y;
        }


        /// <summary>
        /// Same cross product as Vector.CrossProduct, taking and returning Vector.
        /// </summary>
        public static Vector CrossProduct(Vector u, Vector v)
        {
            return new Vector(
                u.y * v.z - u.z * v.y,
                u.z * v.x - u.x * v.z,
                u.x * v.y - u.y * v.x);
        }

        public static bool Equal(Vector2 a, Vector2 b, float epsilon = EqualEpsilon)
        {
            return MathF.Equal(a.x, b.x, epsilon) && MathF.Equal(a.y, b.y, epsilon);
        }

        /// <summary>
        /// Same test as Equal, since Vector2 has no z.
        /// </summary>
        public static bool EqualXY(Vector2 a, Vector2 b, float epsilon = EqualEpsilon)
        {
            return MathF.Equal(a.x, b.x, epsilon)
                   && MathF.Equal(a.y, b.y, epsilon);
        }

        public override string ToString()
        {
            // Returns the parseable text form rather than a display format, unlike
            // Vector.ToString.
            return ConvertToString();
        }

        public string ConvertToString()
        {
            // Invariant culture: (1, 2.5) becomes vector2: 1;2.5 with the default Start.
            return Start + string.Format(
                "{0};{1}",
                Convert.ToString(x, CultureInfo.InvariantCulture),
                Convert.ToString(y, CultureInfo.InvariantCulture)
                );
        }

        public void ConvertFromString(string value)
        {
            // A string shorter than Start makes Remove throw ArgumentOutOfRangeException.
            value = value.Remove(0, Start.Length);
            string[] res = value.Split(';');
            // Split yields at least one part; a missing y keeps its old value, and non-numeric
            // text makes Convert.ToSingle throw FormatException.
            if (res.Length != 0)
                x = Convert.ToSingle(res[0], CultureInfo.InvariantCulture);
            if (res.Length > 1)
                y = Convert.ToSingle(res[1], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// rotation counter clockwise
        /// </summary>
        /// <param name="vector">initial vector</param>
        /// <param name="angle">angle in radians</param>
        /// <returns></returns>
        public static Vector2 Rotate(Vector2 vector, float angle)
        {
            // Passes through the Matrix operator above, including its divide by k.
            return vector * Matrix.CreateRotationZ(angle);
        }

        public Vector2 RotateZ90CW()
        {
            // (1, 0) becomes (0, -1); RotateZ90CCW gives (0, 1) instead.
            return new Vector2(y, -x);
        }

        public Vector2 RotateZ90CCW()
        {
            return new Vector2(-y, x);
        }

        public Vector ToVector3(float z = 0)
        {
            return new Vector(x, y, z);
        }


        public Vector2 Inverse()
        {
            return new Vector2(-x, -y);
        }



    }
}
