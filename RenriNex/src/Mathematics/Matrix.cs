using System;
using System.Runtime.InteropServices;

namespace RenriNex.Mathematics
{
    /// <summary>
    /// 4x4 float matrix, 64 bytes, rows X, Y, Z, W in memory (the same layout as the XNA matrix, so
    /// renderers may reinterpret it). Vectors are rows multiplied on the left (v * M), so the
    /// translation sits in Wx, Wy, Wz and A * B applies A first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Matrix
    {
        public float Xx, Xy, Xz, Xw;
        public float Yx, Yy, Yz, Yw;
        public float Zx, Zy, Zz, Zw;
        public float Wx, Wy, Wz, Ww;

        public static readonly Matrix Identity = new Matrix(
            1, 0, 0, 0,
            0, 1, 0, 0,
            0, 0, 1, 0,
            0, 0, 0, 1);

        public Matrix(
            float xx, float xy, float xz, float xw,
            float yx, float yy, float yz, float yw,
            float zx, float zy, float zz, float zw,
            float wx, float wy, float wz, float ww)
        {
            Xx = xx; Xy = xy; Xz = xz; Xw = xw;
            Yx = yx; Yy = yy; Yz = yz; Yw = yw;
            Zx = zx; Zy = zy; Zz = zz; Zw = zw;
            Wx = wx; Wy = wy; Wz = wz; Ww = ww;
        }

        public static Matrix CreateTranslate(float x, float y, float z = 0)
        {
            var m = Identity;
            m.Wx = x;
            m.Wy = y;
            m.Wz = z;
            return m;
        }

        public static Matrix CreateTranslate(Vector offset)
        {
            return CreateTranslate(offset.x, offset.y, offset.z);
        }

        public static Matrix CreateScaling(float x, float y, float z = 1)
        {
            var m = Identity;
            m.Xx = x;
            m.Yy = y;
            m.Zz = z;
            return m;
        }

        public static Matrix CreateScaling(Vector scale)
        {
            return CreateScaling(scale.x, scale.y, scale.z);
        }

        /// <summary>
        /// Counter-clockwise rotation about X by angle radians.
        /// </summary>
        public static Matrix CreateRotationX(float angle)
        {
            float c = (float)Math.Cos(angle);
            float s = (float)Math.Sin(angle);
            var m = Identity;
            m.Yy = c;
            m.Yz = s;
            m.Zy = -s;
            m.Zz = c;
            return m;
        }

        public static Matrix CreateRotationY(float angle)
        {
            float c = (float)Math.Cos(angle);
            float s = (float)Math.Sin(angle);
            var m = Identity;
            m.Xx = c;
            m.Xz = -s;
            m.Zx = s;
            m.Zz = c;
            return m;
        }

        /// <summary>
        /// Counter-clockwise rotation in the XY plane: (1, 0) turns to (cos, sin).
        /// </summary>
        public static Matrix CreateRotationZ(float angle)
        {
            float c = (float)Math.Cos(angle);
            float s = (float)Math.Sin(angle);
            var m = Identity;
            m.Xx = c;
            m.Xy = s;
            m.Yx = -s;
            m.Yy = c;
            return m;
        }

        /// <summary>
        /// Scales by scale, then rotates by angle radians about the unit axis (Rodrigues' formula).
        /// </summary>
        public static Matrix CreateRotationWithScale(Vector axis, Vector scale, float angle)
        {
            float c = (float)Math.Cos(angle);
            float s = (float)Math.Sin(angle);
            float t = 1 - c;
            float x = axis.x, y = axis.y, z = axis.z;
            var r = new Matrix(
                t * x * x + c, t * x * y + s * z, t * x * z - s * y, 0,
                t * x * y - s * z, t * y * y + c, t * y * z + s * x, 0,
                t * x * z + s * y, t * y * z - s * x, t * z * z + c, 0,
                0, 0, 0, 1);
            return CreateScaling(scale) * r;
        }

        /// <summary>
        /// Projection of a width x height pixel area with the origin at the top left and y down onto
        /// the -1..1 device square.
        /// </summary>
        public static Matrix CreateViewPort(float width, float height)
        {
            return CreateScaling(2f / width, -2f / height, 1f) * CreateTranslate(-1, 1, 0);
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            return new Matrix(
                a.Xx * b.Xx + a.Xy * b.Yx + a.Xz * b.Zx + a.Xw * b.Wx,
                a.Xx * b.Xy + a.Xy * b.Yy + a.Xz * b.Zy + a.Xw * b.Wy,
                a.Xx * b.Xz + a.Xy * b.Yz + a.Xz * b.Zz + a.Xw * b.Wz,
                a.Xx * b.Xw + a.Xy * b.Yw + a.Xz * b.Zw + a.Xw * b.Ww,
                a.Yx * b.Xx + a.Yy * b.Yx + a.Yz * b.Zx + a.Yw * b.Wx,
                a.Yx * b.Xy + a.Yy * b.Yy + a.Yz * b.Zy + a.Yw * b.Wy,
                a.Yx * b.Xz + a.Yy * b.Yz + a.Yz * b.Zz + a.Yw * b.Wz,
                a.Yx * b.Xw + a.Yy * b.Yw + a.Yz * b.Zw + a.Yw * b.Ww,
                a.Zx * b.Xx + a.Zy * b.Yx + a.Zz * b.Zx + a.Zw * b.Wx,
                a.Zx * b.Xy + a.Zy * b.Yy + a.Zz * b.Zy + a.Zw * b.Wy,
                a.Zx * b.Xz + a.Zy * b.Yz + a.Zz * b.Zz + a.Zw * b.Wz,
                a.Zx * b.Xw + a.Zy * b.Yw + a.Zz * b.Zw + a.Zw * b.Ww,
                a.Wx * b.Xx + a.Wy * b.Yx + a.Wz * b.Zx + a.Ww * b.Wx,
                a.Wx * b.Xy + a.Wy * b.Yy + a.Wz * b.Zy + a.Ww * b.Wy,
                a.Wx * b.Xz + a.Wy * b.Yz + a.Wz * b.Zz + a.Ww * b.Wz,
                a.Wx * b.Xw + a.Wy * b.Yw + a.Wz * b.Zw + a.Ww * b.Ww);
        }

        /// <summary>
        /// Full inverse by cofactors; a singular matrix gives non-finite values.
        /// </summary>
        public Matrix Inverse()
        {
            float s0 = Xx * Yy - Yx * Xy;
            float s1 = Xx * Yz - Yx * Xz;
            float s2 = Xx * Yw - Yx * Xw;
            float s3 = Xy * Yz - Yy * Xz;
            float s4 = Xy * Yw - Yy * Xw;
            float s5 = Xz * Yw - Yz * Xw;

            float c5 = Zz * Ww - Wz * Zw;
            float c4 = Zy * Ww - Wy * Zw;
            float c3 = Zy * Wz - Wy * Zz;
            float c2 = Zx * Ww - Wx * Zw;
            float c1 = Zx * Wz - Wx * Zz;
            float c0 = Zx * Wy - Wx * Zy;

            float invdet = 1 / (s0 * c5 - s1 * c4 + s2 * c3 + s3 * c2 - s4 * c1 + s5 * c0);

            return new Matrix(
                (Yy * c5 - Yz * c4 + Yw * c3) * invdet,
                (-Xy * c5 + Xz * c4 - Xw * c3) * invdet,
                (Wy * s5 - Wz * s4 + Ww * s3) * invdet,
                (-Zy * s5 + Zz * s4 - Zw * s3) * invdet,
                (-Yx * c5 + Yz * c2 - Yw * c1) * invdet,
                (Xx * c5 - Xz * c2 + Xw * c1) * invdet,
                (-Wx * s5 + Wz * s2 - Ww * s1) * invdet,
                (Zx * s5 - Zz * s2 + Zw * s1) * invdet,
                (Yx * c4 - Yy * c2 + Yw * c0) * invdet,
                (-Xx * c4 + Xy * c2 - Xw * c0) * invdet,
                (Wx * s4 - Wy * s2 + Ww * s0) * invdet,
                (-Zx * s4 + Zy * s2 - Zw * s0) * invdet,
                (-Yx * c3 + Yy * c1 - Yz * c0) * invdet,
                (Xx * c3 - Xy * c1 + Xz * c0) * invdet,
                (-Wx * s3 + Wy * s1 - Wz * s0) * invdet,
                (Zx * s3 - Zy * s1 + Zz * s0) * invdet);
        }

        /// <summary>
        /// Full transform with the divide by w, the same as v * m.
        /// </summary>
        public static Vector Transform(Vector v, Matrix m)
        {
            return v * m;
        }

        /// <summary>
        /// Affine transform: the w column is ignored, so there is no divide.
        /// </summary>
        public static Vector TransformOrtho(Vector v, Matrix m)
        {
            return new Vector(
                v.x * m.Xx + v.y * m.Yx + v.z * m.Zx + m.Wx,
                v.x * m.Xy + v.y * m.Yy + v.z * m.Zy + m.Wy,
                v.x * m.Xz + v.y * m.Yz + v.z * m.Zz + m.Wz);
        }

        /// <summary>
        /// The XY box holding the transformed corners of bounds; null or empty bounds give null.
        /// </summary>
        public Geometry.Bounds TransformBounds(Geometry.Bounds bounds)
        {
            if (bounds == null || !bounds.IsValid())
                return null;
            var result = new Geometry.Bounds();
            result.Test(bounds, this);
            return result;
        }

        /// <summary>
        /// A new array with every vector transformed; the source is left as it is.
        /// </summary>
        public Vector[] TransformVectors(Vector[] vectors)
        {
            var result = new Vector[vectors.Length];
            for (int i = 0; i < vectors.Length; i++)
                result[i] = vectors[i] * this;
            return result;
        }

        /// <summary>
        /// The transformed vectors reduced to their x and y.
        /// </summary>
        public Vector2[] TransformVectorsXY(Vector[] vectors)
        {
            var result = new Vector2[vectors.Length];
            for (int i = 0; i < vectors.Length; i++)
            {
                var v = vectors[i] * this;
                result[i] = new Vector2(v.x, v.y);
            }
            return result;
        }

        public static bool Equal(Matrix a, Matrix b, float epsilon)
        {
            return MathF.Equal(a.Xx, b.Xx, epsilon) && MathF.Equal(a.Xy, b.Xy, epsilon) &&
                   MathF.Equal(a.Xz, b.Xz, epsilon) && MathF.Equal(a.Xw, b.Xw, epsilon) &&
                   MathF.Equal(a.Yx, b.Yx, epsilon) && MathF.Equal(a.Yy, b.Yy, epsilon) &&
                   MathF.Equal(a.Yz, b.Yz, epsilon) && MathF.Equal(a.Yw, b.Yw, epsilon) &&
                   MathF.Equal(a.Zx, b.Zx, epsilon) && MathF.Equal(a.Zy, b.Zy, epsilon) &&
                   MathF.Equal(a.Zz, b.Zz, epsilon) && MathF.Equal(a.Zw, b.Zw, epsilon) &&
                   MathF.Equal(a.Wx, b.Wx, epsilon) && MathF.Equal(a.Wy, b.Wy, epsilon) &&
                   MathF.Equal(a.Wz, b.Wz, epsilon) && MathF.Equal(a.Ww, b.Ww, epsilon);
        }

        /// <summary>
        /// Writes the 16 values row by row into target, which must hold at least 16 floats.
        /// </summary>
        public void ToArray(float[] target)
        {
            target[0] = Xx; target[1] = Xy; target[2] = Xz; target[3] = Xw;
            target[4] = Yx; target[5] = Yy; target[6] = Yz; target[7] = Yw;
            target[8] = Zx; target[9] = Zy; target[10] = Zz; target[11] = Zw;
            target[12] = Wx; target[13] = Wy; target[14] = Wz; target[15] = Ww;
        }

        public float[] ToArray()
        {
            var result = new float[16];
            ToArray(result);
            return result;
        }

        /// <summary>
        /// The upper-left 3x3 part (rotation and scale, no translation).
        /// </summary>
        public Matrix3 ToMatrix3()
        {
            return new Matrix3(
                Xx, Xy, Xz,
                Yx, Yy, Yz,
                Zx, Zy, Zz);
        }
    }
}
