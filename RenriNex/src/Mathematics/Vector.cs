/*
 * A 3D float vector used both as a point and as a direction. Operators and methods return new
 * values; only the setters, Clear and ConvertFromString change an instance. The XY helpers ignore
 * z, give angles in radians, and take the sign of the cross product's z as the turn direction.
 * ConvertToString and ConvertFromString form a text round trip around Start, separate from the
 * display form of ToString.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using RenriNex;
using RenriNex.Core;

using Microsoft.Xna.Framework;

namespace RenriNex.Mathematics
{
    /// <summary>
    /// Pack 1 sequential layout: x, y and z are three adjacent floats, 12 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Vector : IStringConvertible
    {
        /// <summary>
        /// ConvertFromString strips this many leading characters without checking what they are.
        /// </summary>
        public static string Start = @"vector3: ";

        public float x;
        public float y;
        public float z;
        const float EqualEpsilon = 1e-8f;

        /// <summary>
        /// Grid key with cell size 1; z is ignored, so points that differ only in z share a key.
        /// </summary>
        public long CreateKey()
        {
            return CreateVectorKey(1f).ToLong();
        }

        public static Vector FromFloat(float f)
        {
            return new Vector(f, f, f);
        }


        public VectorKey CreateVectorKey(float size)
        {
            // Example: (2.4, -0.6) with size 0.5 gives x/size 4.8 and y/size -1.2, which round to
            // cell (5, -1).
            return new VectorKey((int)MathF.Round(x / size), (int)MathF.Round(y / size));
        }

        public long CreateNearKey(float size)
        {
            return CreateVectorKey(size).ToLong();
        }

        [BranoniaBrowsable(true)]
        public float X
        {
            get { return this.x; }
            set { this.x = value; }
        }

        [BranoniaBrowsable(true)]
        public float Y
        {
            get { return this.y; }
            set { this.y = value; }
        }

        [BranoniaBrowsable(true)]
        public float Z
        {
            get { return this.z; }
            set { this.z = value; }
        }

        [BranoniaBrowsable(false)]
        public bool IsEmpty { get { return Vector.Equal(Empty, this, EqualEpsilon); } }

        public static readonly Vector PositiveInfinity =
            new Vector(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);

        public static readonly Vector NegativeInfinity =
            new Vector(float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity);

        public static readonly Vector Invalid
            = new Vector(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);

        public static Vector Empty = new Vector(0, 0);
        public static readonly Vector EmptyScale = new Vector(1f, 1f, 1f);
        public static readonly Vector AxisX = new Vector(1, 0, 0);
        public static readonly Vector AxisY = new Vector(0, 1, 0);
        public static readonly Vector AxisZ = new Vector(0, 0, 1);

        public Vector Inverse()
        {
            return new Vector(-x, -y, -z);
        }

        public bool IsValid()
        {
            return MathF.IsValid(x) && MathF.IsValid(y) && MathF.IsValid(z);
        }

        public Vector(Vector v, float z) : this(v.x, v.y, z)
        {
        }

        public Vector(float x, float y)
            : this(x, y, 0)
        {
        }

        public Vector(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Vector Max(Vector v)
        {
            return new Vector(Math.Max(x, v.x), Math.Max(y, v.y), Math.Max(z, v.z));
        }

        public Vector Min(Vector v)
        {
            return new Vector(Math.Min(x, v.x), Math.Min(y, v.y), Math.Min(z, v.z));
        }


        public float GetLengthXY()
        {
            return (float)Math.Sqrt(x * x + y * y);
        }

        public float GetLength()
        {
            return (float)Math.Sqrt(x * x + y * y + z * z);
        }

        /// <summary>
        /// Counterclockwise about Z with z kept: (1, 0) rotated by pi/2 gives about (0, 1).
        /// </summary>
        public Vector RotateZ(float angle)
        {
            float cos = MathF.Cos(angle);
            float sin = MathF.Sin(angle);
            return new Vector(x * cos - y * sin, x * sin + y * cos, z);
        }

        /// <summary>
        /// Exact quarter turns with no trigonometry: (1, 0) becomes (0, -1) here and (0, 1) in
        /// RotateZ90CCW.
        /// </summary>
        public Vector RotateZ90CW()
        {
            return new Vector(y, -x, z);
        }

        public Vector RotateZ90CCW()
        {
            return new Vector(-y, x, z);
        }

        public Vector Normalize()
        {
            // A zero-length vector is returned as is instead of being divided by zero.
            if (MathF.Equal(GetLength(), 0, EqualEpsilon))
                return this;
            var l = 1 / GetLength();
            return this * l;
        }

        public float LengthSqr()
        {
            return x * x + y * y + z * z;
        }


        public float Angle2D(Vector v)
        {
            // The unsigned angle is mirrored to 2pi minus itself when v lies counterclockwise,
            // which gives the clockwise turn in [0, 2pi): from this (1, 0), v (0, 1) gives 3pi/2
            // and v (0, -1) gives pi/2.
            float a = MinAngle2D(v);
            if (CrossProduct(this, v).z > 0)
                a = MathF.PI * 2 - a;
            return a;
        }

        public float MinAngle2D(Vector v)
        {
            // Product of the XY lengths, with z left out; below 1e-16 either vector counts as zero
            // and the angle is 0.
            float a = MathF.Sqrt((x * x + y * y) * (v.x * v.x + v.y * v.y));
            if (a < 1e-16)
                return 0;
            // Clamped so that rounding slightly past 1 cannot make Acos return NaN.
            a = MathF.Clamp((x * v.x + y * v.y) / a, -1, 1);
            return MathF.Acos(a);
        }

        public static Vector GetProjection(Vector direction, Vector v)
        {
            Vector dir = direction;
            Vector vec = v;
            float len = dir.GetLength();
            // dot(dir/len, v)/len equals dot(direction, v)/|direction|^2: direction (2, 0) and v
            // (3, 4) give 1.5 and the projection (3, 0).
            float dot = DotProduct(dir / len, vec) / len;

            return dir * dot;
        }


        public static Vector operator -(Vector a)
        {
            return new Vector(-a.x, -a.y, -a.z);
        }

        public static Vector operator +(Vector a, Vector b)
        {
            return new Vector(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector operator +(Vector a, float b)
        {
            return new Vector(a.x + b, a.y + b, a.z + b);
        }

        public static Vector operator -(Vector a, Vector b)
        {
            return new Vector(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector operator -(Vector a, float b)
        {
            return new Vector(a.x - b, a.y - b, a.z - b);
        }

        public static Vector operator *(Vector v, Matrix m)
        {
            // Treats v as a point with a fourth coordinate of 1: each output is a weighted sum of
            // x, y and z plus the Wx, Wy or Wz term, scaled by k, and a zero denominator makes k
            // infinite.
            float k = 1 / (v.x * m.Xw + v.y * m.Yw + v.z * m.Zw + m.Ww);
            return new Vector
            (
                (v.x * m.Xx + v.y * m.Yx + v.z * m.Zx + m.Wx) * k,
                (v.x * m.Xy + v.y * m.Yy + v.z * m.Zy + m.Wy) * k,
                (v.x * m.Xz + v.y * m.Yz + v.z * m.Zz + m.Wz) * k
            );
        }

        /// <summary>
        /// Component-wise product, not a dot or cross product.
        /// </summary>
        public static Vector operator *(Vector a, Vector b)
        {
            return new Vector(a.x * b.x, a.y * b.y, a.z * b.z);
        }

        public static Vector operator *(Vector a, float b)
        {
            return new Vector(a.x * b, a.y * b, a.z * b);
        }

        public static Vector operator /(Vector a, Vector b)
        {
            return new Vector(a.x / b.x, a.y / b.y, a.z / b.z);
        }

        public static Vector operator /(Vector a, float b)
        {
            return new Vector(a.x / b, a.y / b, a.z / b);
        }

        public static Vector Abs(Vector a)
        {
            return new Vector(Math.Abs(a.x), Math.Abs(a.y), Math.Abs(a.z));
        }

        public static float CosAngleXY(Vector a, Vector b)
        {
            // Uses only the XY lengths; below EqualEpsilon the cosine is 0, and the clamp keeps
            // rounding inside [-1, 1].
            float len = a.GetLengthXY() * b.GetLengthXY();
            if (len < EqualEpsilon)
                return 0;

            return MathF.Clamp((a.x * b.x + a.y * b.y) / len, -1, 1);
        }


        /// <summary>
        /// угол от -pi до pi (отрицательные только по часовой стрелке)
        /// </summary>
        public static float GetAngleXY(Vector a, Vector b)
        {
            // c is the z of the cross product and picks the sign: a (1, 0) with b (0, 1) gives
            // pi/2, with b (0, -1) gives -pi/2, and exactly opposite vectors give c 0 and so -pi.
            float c = a.x * b.y - a.y * b.x;
            float l = a.GetLengthXY() * b.GetLengthXY();

            if (l < EqualEpsilon)
                return 0;

            if (c > 0)
                return MathF.Acos(MathF.Clamp((a.x * b.x + a.y * b.y) / l, -1, 1));

            return -MathF.Acos(MathF.Clamp((a.x * b.x + a.y * b.y) / l, -1, 1));
        }

        /// <summary>
        /// проверка вектора относительно сегмента заданного осью и начальными углами сегмента
        /// </summary>
        public static bool InSegment(Vector axis, Vector v, float startAngle, float endAngle)
        {
            // The angle of v is measured from startAngle around axis, and both it and the width d
            // are wrapped into [0, 2pi], so the sector runs counterclockwise from start. Example:
            // start -pi/4 and end pi/4 accept (1, 0) at pi/4, but (0, -1) wraps to 7pi/4 and
            // fails; equal start and end accept nothing.
            float angle = GetAngleXY(axis, v) - startAngle;
            float d = endAngle - startAngle;
            while (angle > MathF.PI * 2)
                angle -= MathF.PI * 2;
            while (angle < 0)
                angle += MathF.PI * 2;
            while (d > MathF.PI * 2)
                d -= MathF.PI * 2;
            while (d < 0)
                d += MathF.PI * 2;
            return angle < d;
        }

        /// <summary>
        /// проверка вектора относительно сегмента заданного начальными углами сегмента(ось относительно x)
        /// </summary>
        public static bool InSegment(Vector v, float startAngle, float endAngle)
        {
            return InSegment(Vector.AxisX, v, startAngle, endAngle);
        }



        public static float GetAngle(Vector a, Vector b)
        {
            // Unsigned 3D angle; the clamp keeps dot products just past 1 valid for Acos, and a
            // zero input stays zero after Normalize, so the dot is 0.
            return MathF.Acos(MathF.Clamp(DotProduct(a.Normalize(), b.Normalize()), -1, 1));
        }

        public static float DotProduct(Vector a, Vector b)
        {
            return a.x * b.x + a.y * b.y + a.z * b.z;
        }


        /// <summary>
        /// Right-handed cross product; for vectors in the XY plane only z is nonzero.
        /// </summary>
        public static Vector CrossProduct(Vector u, Vector v)
        {
            return new Vector(
                u.y * v.z - u.z * v.y,
                u.z * v.x - u.x * v.z,
                u.x * v.y - u.y * v.x);
        }

        public static bool Equal(Vector a, Vector b, float epsilon = EqualEpsilon)
        {
            return MathF.Equal(a.x, b.x, epsilon) && MathF.Equal(a.y, b.y, epsilon) && MathF.Equal(a.z, b.z, epsilon);
        }

        public static bool EqualXY(Vector a, Vector b, float epsilon = EqualEpsilon)
        {
            return MathF.Equal(a.x, b.x, epsilon)
                   && MathF.Equal(a.y, b.y, epsilon);
        }

        public override string ToString()
        {
            // Display form in the current culture with two decimals, for example
            // [1.00,2.50,-3.00]; ConvertFromString does not read it.
            return string.Format("[{0:0.00},{1:0.00},{2:0.00}]", x, y, z);
        }

        public void Clear()
        {
            x = 0;
            y = 0;
            z = 0;
        }

        /// <summary>
        /// rotation counter clockwise
        /// </summary>
        /// <param name="vector">initial vector</param>
        /// <param name="angle">angle in radians</param>
        /// <returns></returns>
        public static Vector Rotate(Vector vector, float angle)
        {
            // Goes through the Matrix operator, including its divide by k.
            return vector * Matrix.CreateRotationZ(angle);
        }

        public static Vector Lerp(Vector from, Vector to, float factor)
        {
            // Not clamped: from (0, 0) to (10, 0) at 0.25 gives (2.5, 0), and factors outside 0..1
            // extrapolate.
            return from * (1.0f - factor) + to * factor;
        }

        public string ConvertToString()
        {
            // Invariant culture fixes '.' as the decimal mark: (1, 2.5, -3) becomes vector3:
            // 1;2.5;-3 with the default Start.
            return Start + string.Format(
                "{0};{1};{2}",
                Convert.ToString(x, CultureInfo.InvariantCulture),
                Convert.ToString(y, CultureInfo.InvariantCulture),
                Convert.ToString(z, CultureInfo.InvariantCulture)
                );
        }

        public void ConvertFromString(string value)
        {
            // A string shorter than Start makes Remove throw ArgumentOutOfRangeException.
            value = value.Remove(0, Start.Length);
            string[] res = value.Split(';');
            // Split yields at least one part; missing components keep their old values, and a
            // non-numeric part makes Convert.ToSingle throw FormatException.
            if (res.Length != 0)
                x = Convert.ToSingle(res[0], CultureInfo.InvariantCulture);
            if (res.Length > 1)
                y = Convert.ToSingle(res[1], CultureInfo.InvariantCulture);
            if (res.Length > 2)
                z = Convert.ToSingle(res[2], CultureInfo.InvariantCulture);
        }

        public static Vector Reflect(Vector v, Vector n)
        {
            // Computes v minus 2(v dot n)n, a true mirror only when n has length 1: v (1, -1) with
            // n (0, 1) gives (1, 1).
            return v - n * DotProduct(v, n) * 2;
        }

        public Vector2 ToVector2()
        {
            return new Vector2(x, y);
        }
    }
}
